/*
 * Wraps a native iOS location manager. Each property and method forwards to a platform-invoke
 * entry point, passing the object's Uuid string to identify the native instance. Native objects
 * come back as Uuid strings and are turned into managed wrappers through _ObjectCache._Create, or
 * through _Serializer._Deserialize for the region list. The events share one lazily created
 * private delegate object, stored in _Delegate. The first subscription installs that object as the
 * native delegate, and it then fans each native callback out to the subscribed handlers as typed
 * EventArgs. A constructor must bind the Uuid before any instance member is used.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.CoreLocation {
	public class CLLocationManager : NSObject {
		/// <summary>
		/// Holds every event handler list and the calibration callback. It stays null until the
		/// first event subscription or until shouldDisplayHeadingCalibrationHandler is set, and
		/// nothing in this class resets it to null afterwards.
		/// </summary>
		private _CLLocationManagerDelegate _Delegate;

		/// <summary>
		/// The entry points up to the first objUuid-taking one are class-wide queries. They take no
		/// instance identifier, so the static wrappers that call them work without a constructed
		/// manager.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_authorizationStatus")]
		protected static extern int UP_CLLocationManager_authorizationStatus();

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_deferredLocationUpdatesAvailable")]
		protected static extern bool UP_CLLocationManager_deferredLocationUpdatesAvailable();

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_headingAvailable")]
		protected static extern bool UP_CLLocationManager_headingAvailable();

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_locationServicesEnabled")]
		protected static extern bool UP_CLLocationManager_locationServicesEnabled();

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_regionMonitoringAvailable")]
		protected static extern bool UP_CLLocationManager_regionMonitoringAvailable();

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_regionMonitoringEnabled")]
		protected static extern bool UP_CLLocationManager_regionMonitoringEnabled();

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_significantLocationChangeMonitoringAvailable")]
		protected static extern bool UP_CLLocationManager_significantLocationChangeMonitoringAvailable();


		/// <summary>
		/// From here on, every entry point takes the instance's Uuid as its first argument.
		/// Enum-typed properties cross the boundary as int and are cast on the managed side.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_get_activityType")]
		protected static extern int UP_CLLocationManager_get_activityType(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_set_activityType")]
		protected static extern void UP_CLLocationManager_set_activityType(string objUuid, int value);


		/// <summary>
		/// The delegate crosses the boundary as the Uuid string of the delegate object, not as a
		/// reference. The getter and setter of Delegate convert it in each direction.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_get_delegate")]
		protected static extern string UP_CLLocationManager_get_delegate(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_set_delegate")]
		protected static extern void UP_CLLocationManager_set_delegate(string objUuid, string value);


		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_get_desiredAccuracy")]
		protected static extern double UP_CLLocationManager_get_desiredAccuracy(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_set_desiredAccuracy")]
		protected static extern void UP_CLLocationManager_set_desiredAccuracy(string objUuid, double value);


		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_get_distanceFilter")]
		protected static extern double UP_CLLocationManager_get_distanceFilter(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_set_distanceFilter")]
		protected static extern void UP_CLLocationManager_set_distanceFilter(string objUuid, double value);


		/// <summary>
		/// Returns the Uuid of a heading object, which the heading property turns into a CLHeading
		/// wrapper.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_get_heading")]
		protected static extern string UP_CLLocationManager_get_heading(string objUuid);


		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_get_headingFilter")]
		protected static extern double UP_CLLocationManager_get_headingFilter(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_set_headingFilter")]
		protected static extern void UP_CLLocationManager_set_headingFilter(string objUuid, double value);


		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_get_headingOrientation")]
		protected static extern int UP_CLLocationManager_get_headingOrientation(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_set_headingOrientation")]
		protected static extern void UP_CLLocationManager_set_headingOrientation(string objUuid, int value);


		/// <summary>
		/// Like the heading entry point, this returns a Uuid string that the location property
		/// resolves through _ObjectCache.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_get_location")]
		protected static extern string UP_CLLocationManager_get_location(string objUuid);


		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_get_maximumRegionMonitoringDistance")]
		protected static extern double UP_CLLocationManager_get_maximumRegionMonitoringDistance(string objUuid);


		/// <summary>
		/// Returns a serialized string rather than a single Uuid. monitoredRegions passes it to
		/// _Serializer._Deserialize to obtain an array.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_get_monitoredRegions")]
		protected static extern string UP_CLLocationManager_get_monitoredRegions(string objUuid);


		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_get_pausesLocationUpdatesAutomatically")]
		protected static extern bool UP_CLLocationManager_get_pausesLocationUpdatesAutomatically(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_set_pausesLocationUpdatesAutomatically")]
		protected static extern void UP_CLLocationManager_set_pausesLocationUpdatesAutomatically(string objUuid, bool value);


		/// <summary>
		/// The purpose text is passed as a plain string in both directions, with no Uuid
		/// conversion.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_get_purpose")]
		protected static extern string UP_CLLocationManager_get_purpose(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_set_purpose")]
		protected static extern void UP_CLLocationManager_set_purpose(string objUuid, string value);


		/// <summary>
		/// Both doubles are passed through unchanged from
		/// AllowDeferredLocationUpdatesUntilTraveled, with distance first and timeout second.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_allowDeferredLocationUpdatesUntilTraveled_timeout_")]
		protected static extern void UP_CLLocationManager_allowDeferredLocationUpdatesUntilTraveled_timeout_(string objUuid, double distance, double timeout);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_disallowDeferredLocationUpdates")]
		protected static extern void UP_CLLocationManager_disallowDeferredLocationUpdates(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_dismissHeadingCalibrationDisplay")]
		protected static extern void UP_CLLocationManager_dismissHeadingCalibrationDisplay(string objUuid);

		/// <summary>
		/// Regions are identified by Uuid string. The managed callers replace a null region with an
		/// empty string before calling.
		/// </summary>
		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_startMonitoringForRegion_")]
		protected static extern void UP_CLLocationManager_startMonitoringForRegion_(string objUuid, string region);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_startMonitoringForRegion_desiredAccuracy_")]
		protected static extern void UP_CLLocationManager_startMonitoringForRegion_desiredAccuracy_(string objUuid, string region, double accuracy);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_startMonitoringSignificantLocationChanges")]
		protected static extern void UP_CLLocationManager_startMonitoringSignificantLocationChanges(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_startUpdatingHeading")]
		protected static extern void UP_CLLocationManager_startUpdatingHeading(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_startUpdatingLocation")]
		protected static extern void UP_CLLocationManager_startUpdatingLocation(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_stopMonitoringForRegion_")]
		protected static extern void UP_CLLocationManager_stopMonitoringForRegion_(string objUuid, string region);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_stopMonitoringSignificantLocationChanges")]
		protected static extern void UP_CLLocationManager_stopMonitoringSignificantLocationChanges(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_stopUpdatingHeading")]
		protected static extern void UP_CLLocationManager_stopUpdatingHeading(string objUuid);

		[DllImport("__Internal", EntryPoint="UP_CLLocationManager_stopUpdatingLocation")]
		protected static extern void UP_CLLocationManager_stopUpdatingLocation(string objUuid);

		/// <summary>
		/// Calls only the base constructor and does not call _Init, so this constructor binds no
		/// native object to the wrapper.
		/// </summary>
		public CLLocationManager(_IosBaseClass._NewHelper helper) : base(helper) { }
		/// <summary>
		/// Binds this wrapper to a native object that already exists and is identified by uuid,
		/// instead of allocating a new one.
		/// </summary>
		public CLLocationManager(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
			_Init("CLLocationManager", uuid);
		}

		/// <summary>
		/// Allocates and initializes a new native instance by class name, then binds the returned
		/// Uuid.
		/// </summary>
		public CLLocationManager() : base(_IosBaseClass._newHelper) {
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("CLLocationManager");
			// A null or empty Uuid means allocation produced nothing. In that case _uuid is left
			// null instead of calling _Init, and instance members will then pass a null identifier
			// to native code.
			if (uuid != null && uuid.Length > 0) {
				_Init("CLLocationManager", uuid);
			} else {
				_uuid = null;
			}
		}

		/// <summary>
		/// Reading _PersonalInit._initialized touches that type, so its static initialization
		/// happens before this class is first used. The empty branch means only the access itself
		/// matters.
		/// </summary>
		static CLLocationManager() {
			if (_PersonalInit._initialized) { }
		}

		/// <summary>
		/// The EventArgs classes below carry the arguments of one native delegate callback each, as
		/// readonly fields set once in the constructor. This one carries the new authorization
		/// status.
		/// </summary>
		public class DidChangeEventArgs : EventArgs {
			public readonly CLAuthorizationStatus status;

			public DidChangeEventArgs(CLAuthorizationStatus status) {
				this.status = status;
			}
		}
		/// <summary>
		/// Carries the region that was entered.
		/// </summary>
		public class DidEnterEventArgs : EventArgs {
			public readonly CLRegion region;

			public DidEnterEventArgs(CLRegion region) {
				this.region = region;
			}
		}
		/// <summary>
		/// Carries the region that was exited.
		/// </summary>
		public class DidExitEventArgs : EventArgs {
			public readonly CLRegion region;

			public DidExitEventArgs(CLRegion region) {
				this.region = region;
			}
		}
		/// <summary>
		/// Carries the error reported when the manager fails.
		/// </summary>
		public class DidFailEventArgs : EventArgs {
			public readonly NSError error;

			public DidFailEventArgs(NSError error) {
				this.error = error;
			}
		}
		/// <summary>
		/// The error field may describe why deferred delivery ended. It is passed through exactly
		/// as the delegate callback received it.
		/// </summary>
		public class DidFinishDeferredUpdatesEventArgs : EventArgs {
			public readonly NSError error;

			public DidFinishDeferredUpdatesEventArgs(NSError error) {
				this.error = error;
			}
		}
		/// <summary>
		/// Carries the region for which monitoring started.
		/// </summary>
		public class DidStartMonitoringEventArgs : EventArgs {
			public readonly CLRegion region;

			public DidStartMonitoringEventArgs(CLRegion region) {
				this.region = region;
			}
		}
		/// <summary>
		/// Despite the generic name, this carries a heading update, not a location.
		/// </summary>
		public class DidUpdateEventArgs : EventArgs {
			public readonly CLHeading newHeading;

			public DidUpdateEventArgs(CLHeading newHeading) {
				this.newHeading = newHeading;
			}
		}
		/// <summary>
		/// The locations arrive as an untyped object[] and are stored by reference. Nothing here
		/// checks or converts the element types.
		/// </summary>
		public class DidUpdateLocationsEventArgs : EventArgs {
			public readonly object[] locations;

			public DidUpdateLocationsEventArgs(object[] locations) {
				this.locations = locations;
			}
		}
		/// <summary>
		/// The only argument class with two fields, because the failure callback reports both the
		/// region and the error.
		/// </summary>
		public class MonitoringDidFailEventArgs : EventArgs {
			public readonly CLRegion region;
			public readonly NSError error;

			public MonitoringDidFailEventArgs(CLRegion region, NSError error) {
				this.region = region;
				this.error = error;
			}
		}

		/// <summary>
		/// Bridges native delegate callbacks to managed events. Each override checks its multicast
		/// field for null first, because a delegate field with no subscribers is null and invoking
		/// it would throw. The manager argument from the callback is passed on as the sender.
		/// </summary>
		internal class _CLLocationManagerDelegate : CLLocationManagerDelegate {
			internal EventHandler<DidChangeEventArgs> _DidChangeHandlers;
			internal EventHandler<DidEnterEventArgs> _DidEnterHandlers;
			internal EventHandler<DidExitEventArgs> _DidExitHandlers;
			internal EventHandler<DidFailEventArgs> _DidFailHandlers;
			internal EventHandler<DidFinishDeferredUpdatesEventArgs> _DidFinishDeferredUpdatesHandlers;
			internal EventHandler<DidStartMonitoringEventArgs> _DidStartMonitoringHandlers;
			internal EventHandler<DidUpdateEventArgs> _DidUpdateHandlers;
			internal EventHandler<DidUpdateLocationsEventArgs> _DidUpdateLocationsHandlers;
			internal EventHandler<MonitoringDidFailEventArgs> _MonitoringDidFailHandlers;
			internal EventHandler<EventArgs> _DidPauseLocationUpdatesHandlers;
			internal EventHandler<EventArgs> _DidResumeLocationUpdatesHandlers;
			/// <summary>
			/// Unlike the event fields, this is a single Func that returns a value, so only one
			/// handler is effective at a time. Assigning it replaces any previous handler.
			/// </summary>
			internal Func<CLLocationManager, bool> _ShouldDisplayHeadingCalibrationHandler;

			public _CLLocationManagerDelegate() { }

			public override void DidChange(CLLocationManager manager, CLAuthorizationStatus status) {
				if (_DidChangeHandlers != null) {
					_DidChangeHandlers(manager, new DidChangeEventArgs(status));
				}
			}
			public override void DidEnter(CLLocationManager manager, CLRegion region) {
				if (_DidEnterHandlers != null) {
					_DidEnterHandlers(manager, new DidEnterEventArgs(region));
				}
			}
			public override void DidExit(CLLocationManager manager, CLRegion region) {
				if (_DidExitHandlers != null) {
					_DidExitHandlers(manager, new DidExitEventArgs(region));
				}
			}
			public override void DidFail(CLLocationManager manager, NSError error) {
				if (_DidFailHandlers != null) {
					_DidFailHandlers(manager, new DidFailEventArgs(error));
				}
			}
			public override void DidFinishDeferredUpdates(CLLocationManager manager, NSError error) {
				if (_DidFinishDeferredUpdatesHandlers != null) {
					_DidFinishDeferredUpdatesHandlers(manager, new DidFinishDeferredUpdatesEventArgs(error));
				}
			}
			public override void DidStartMonitoring(CLLocationManager manager, CLRegion region) {
				if (_DidStartMonitoringHandlers != null) {
					_DidStartMonitoringHandlers(manager, new DidStartMonitoringEventArgs(region));
				}
			}
			public override void DidUpdate(CLLocationManager manager, CLHeading newHeading) {
				if (_DidUpdateHandlers != null) {
					_DidUpdateHandlers(manager, new DidUpdateEventArgs(newHeading));
				}
			}
			public override void DidUpdateLocations(CLLocationManager manager, object[] locations) {
				if (_DidUpdateLocationsHandlers != null) {
					_DidUpdateLocationsHandlers(manager, new DidUpdateLocationsEventArgs(locations));
				}
			}
			public override void MonitoringDidFail(CLLocationManager manager, CLRegion region, NSError error) {
				if (_MonitoringDidFailHandlers != null) {
					_MonitoringDidFailHandlers(manager, new MonitoringDidFailEventArgs(region, error));
				}
			}
			/// <summary>
			/// Pause and resume carry no data, so EventArgs.Empty is used instead of allocating an
			/// argument object.
			/// </summary>
			public override void DidPauseLocationUpdates(CLLocationManager manager) {
				if (_DidPauseLocationUpdatesHandlers != null) {
					_DidPauseLocationUpdatesHandlers(manager, EventArgs.Empty);
				}
			}
			public override void DidResumeLocationUpdates(CLLocationManager manager) {
				if (_DidResumeLocationUpdatesHandlers != null) {
					_DidResumeLocationUpdatesHandlers(manager, EventArgs.Empty);
				}
			}
			/// <summary>
			/// Returns false when no handler is set. Without a handler, the answer to the
			/// calibration question is always no.
			/// </summary>
			public override bool ShouldDisplayHeadingCalibration(CLLocationManager manager) {
				return _ShouldDisplayHeadingCalibrationHandler != null && _ShouldDisplayHeadingCalibrationHandler(manager);
			}
		}

		/// <summary>
		/// Every event below follows the same add pattern, in this order: create the shared
		/// delegate if needed, install it natively if it is not already installed, then append the
		/// handler. The handler list must exist before the append. Installing it is what makes
		/// native callbacks reach the list at all.
		/// </summary>
		public event EventHandler<DidChangeEventArgs> DidChange {
			add {
				if (_Delegate == null) {
					_Delegate = new _CLLocationManagerDelegate();
				}
				// The Delegate getter reads the native delegate on every call. If other code has
				// assigned a different delegate, adding any handler replaces it with the internal
				// one.
				if(Delegate != _Delegate) {
					Delegate = _Delegate;
				}
				_Delegate._DidChangeHandlers += value;
			}
			// Removal only detaches the handler from the list. The internal delegate stays
			// installed natively even when every list becomes empty. With no delegate created yet,
			// removal does nothing.
			remove {
				if (_Delegate != null) {
					_Delegate._DidChangeHandlers -= value;
				}
			}
		}
		/// <summary>
		/// Receives region-entry callbacks and uses the same create, install, append sequence as
		/// DidChange.
		/// </summary>
		public event EventHandler<DidEnterEventArgs> DidEnter {
			add {
				if (_Delegate == null) {
					_Delegate = new _CLLocationManagerDelegate();
				}
				if(Delegate != _Delegate) {
					Delegate = _Delegate;
				}
				_Delegate._DidEnterHandlers += value;
			}
			remove {
				if (_Delegate != null) {
					_Delegate._DidEnterHandlers -= value;
				}
			}
		}
		/// <summary>
		/// Receives region-exit callbacks. Removal here also leaves the shared delegate installed.
		/// </summary>
		public event EventHandler<DidExitEventArgs> DidExit {
			add {
				if (_Delegate == null) {
					_Delegate = new _CLLocationManagerDelegate();
				}
				if(Delegate != _Delegate) {
					Delegate = _Delegate;
				}
				_Delegate._DidExitHandlers += value;
			}
			remove {
				if (_Delegate != null) {
					_Delegate._DidExitHandlers -= value;
				}
			}
		}
		/// <summary>
		/// Receives general failure callbacks through the shared delegate.
		/// </summary>
		public event EventHandler<DidFailEventArgs> DidFail {
			add {
				if (_Delegate == null) {
					_Delegate = new _CLLocationManagerDelegate();
				}
				if(Delegate != _Delegate) {
					Delegate = _Delegate;
				}
				_Delegate._DidFailHandlers += value;
			}
			remove {
				if (_Delegate != null) {
					_Delegate._DidFailHandlers -= value;
				}
			}
		}
		/// <summary>
		/// Receives the end-of-deferred-updates callback, which pairs with
		/// AllowDeferredLocationUpdatesUntilTraveled.
		/// </summary>
		public event EventHandler<DidFinishDeferredUpdatesEventArgs> DidFinishDeferredUpdates {
			add {
				if (_Delegate == null) {
					_Delegate = new _CLLocationManagerDelegate();
				}
				if(Delegate != _Delegate) {
					Delegate = _Delegate;
				}
				_Delegate._DidFinishDeferredUpdatesHandlers += value;
			}
			remove {
				if (_Delegate != null) {
					_Delegate._DidFinishDeferredUpdatesHandlers -= value;
				}
			}
		}
		/// <summary>
		/// Receives the callback sent when monitoring starts for a region passed to
		/// StartMonitoring.
		/// </summary>
		public event EventHandler<DidStartMonitoringEventArgs> DidStartMonitoring {
			add {
				if (_Delegate == null) {
					_Delegate = new _CLLocationManagerDelegate();
				}
				if(Delegate != _Delegate) {
					Delegate = _Delegate;
				}
				_Delegate._DidStartMonitoringHandlers += value;
			}
			remove {
				if (_Delegate != null) {
					_Delegate._DidStartMonitoringHandlers -= value;
				}
			}
		}
		/// <summary>
		/// Receives heading updates, which relate to StartUpdatingHeading and StopUpdatingHeading.
		/// </summary>
		public event EventHandler<DidUpdateEventArgs> DidUpdate {
			add {
				if (_Delegate == null) {
					_Delegate = new _CLLocationManagerDelegate();
				}
				if(Delegate != _Delegate) {
					Delegate = _Delegate;
				}
				_Delegate._DidUpdateHandlers += value;
			}
			remove {
				if (_Delegate != null) {
					_Delegate._DidUpdateHandlers -= value;
				}
			}
		}
		/// <summary>
		/// Receives location batches, which relate to StartUpdatingLocation and significant-change
		/// monitoring.
		/// </summary>
		public event EventHandler<DidUpdateLocationsEventArgs> DidUpdateLocations {
			add {
				if (_Delegate == null) {
					_Delegate = new _CLLocationManagerDelegate();
				}
				if(Delegate != _Delegate) {
					Delegate = _Delegate;
				}
				_Delegate._DidUpdateLocationsHandlers += value;
			}
			remove {
				if (_Delegate != null) {
					_Delegate._DidUpdateLocationsHandlers -= value;
				}
			}
		}
		/// <summary>
		/// Receives region-monitoring failures with both the region and the error.
		/// </summary>
		public event EventHandler<MonitoringDidFailEventArgs> MonitoringDidFail {
			add {
				if (_Delegate == null) {
					_Delegate = new _CLLocationManagerDelegate();
				}
				if(Delegate != _Delegate) {
					Delegate = _Delegate;
				}
				_Delegate._MonitoringDidFailHandlers += value;
			}
			remove {
				if (_Delegate != null) {
					_Delegate._MonitoringDidFailHandlers -= value;
				}
			}
		}
		/// <summary>
		/// Receives pause notifications. These relate to the pausesLocationUpdatesAutomatically
		/// property.
		/// </summary>
		public event EventHandler<EventArgs> DidPauseLocationUpdates {
			add {
				if (_Delegate == null) {
					_Delegate = new _CLLocationManagerDelegate();
				}
				if(Delegate != _Delegate) {
					Delegate = _Delegate;
				}
				_Delegate._DidPauseLocationUpdatesHandlers += value;
			}
			remove {
				if (_Delegate != null) {
					_Delegate._DidPauseLocationUpdatesHandlers -= value;
				}
			}
		}
		/// <summary>
		/// Receives resume notifications. It uses the same subscription pattern as the pause event
		/// above.
		/// </summary>
		public event EventHandler<EventArgs> DidResumeLocationUpdates {
			add {
				if (_Delegate == null) {
					_Delegate = new _CLLocationManagerDelegate();
				}
				if(Delegate != _Delegate) {
					Delegate = _Delegate;
				}
				_Delegate._DidResumeLocationUpdatesHandlers += value;
			}
			remove {
				if (_Delegate != null) {
					_Delegate._DidResumeLocationUpdatesHandlers -= value;
				}
			}
		}

		/// <summary>
		/// Exposes the single calibration callback held in the shared delegate. The getter returns
		/// null without creating a delegate. The setter creates and installs the delegate even when
		/// the value is null, so clearing the handler still replaces any foreign delegate.
		/// </summary>
		public Func<CLLocationManager, bool> shouldDisplayHeadingCalibrationHandler {
			get {
				return _Delegate == null ? null : _Delegate._ShouldDisplayHeadingCalibrationHandler;
			}
			set {
				if (_Delegate == null) {
					_Delegate = new _CLLocationManagerDelegate();
				}
				if(Delegate != _Delegate) {
					Delegate = _Delegate;
				}
				_Delegate._ShouldDisplayHeadingCalibrationHandler = value;
			}
		}
		/// <summary>
		/// Asks the native runtime whether instances of the class, looked up by name, respond to
		/// the given selector.
		/// </summary>
		public static bool InstancesRespondToSelector(string selectorName) {
			return NSObject.UP_NSObject_instancesRespondToSelector("CLLocationManager", selectorName);
		}

		/// <summary>
		/// Uses the init selector as a probe. A false result means instances cannot be initialized,
		/// so the class should be treated as unavailable.
		/// </summary>
		public static bool ClassExists {
			get {
				return InstancesRespondToSelector("init");
			}
		}

		/// <summary>
		/// The native int is cast straight to CLActivityType. A value with no matching enum member
		/// passes through unchanged instead of failing.
		/// </summary>
		public virtual CLActivityType activityType {
			get {
				int __retVal = UP_CLLocationManager_get_activityType(Uuid);
				return (CLActivityType) __retVal;
			}
			set {
				UP_CLLocationManager_set_activityType(Uuid, (int) value);
			}
		}
		/// <summary>
		/// The getter resolves the native delegate's Uuid through _ObjectCache. The as cast yields
		/// null if the cached object is not a CLLocationManagerDelegate. The setter sends an empty
		/// string for null.
		/// </summary>
		public virtual CLLocationManagerDelegate Delegate {
			get {
				string __retVal = UP_CLLocationManager_get_delegate(Uuid);
				return _ObjectCache._Create(typeof(CLLocationManagerDelegate), __retVal) as CLLocationManagerDelegate;
			}
			set {
				UP_CLLocationManager_set_delegate(Uuid, value == null ? "" : value.Uuid);
			}
		}
		/// <summary>
		/// Plain passthrough of a double to and from the native property, with no range checks on
		/// the managed side.
		/// </summary>
		public virtual double desiredAccuracy {
			get {
				double __retVal = UP_CLLocationManager_get_desiredAccuracy(Uuid);
				return __retVal;
			}
			set {
				UP_CLLocationManager_set_desiredAccuracy(Uuid, value);
			}
		}
		/// <summary>
		/// Like desiredAccuracy, the value is forwarded without validation.
		/// </summary>
		public virtual double distanceFilter {
			get {
				double __retVal = UP_CLLocationManager_get_distanceFilter(Uuid);
				return __retVal;
			}
			set {
				UP_CLLocationManager_set_distanceFilter(Uuid, value);
			}
		}
		/// <summary>
		/// Read-only. The returned Uuid is resolved to a CLHeading through _ObjectCache, and the
		/// result is null if the resolved object is of another type.
		/// </summary>
		public virtual CLHeading heading {
			get {
				string __retVal = UP_CLLocationManager_get_heading(Uuid);
				return _ObjectCache._Create(typeof(CLHeading), __retVal) as CLHeading;
			}
		}
		/// <summary>
		/// Double passthrough in both directions, with no managed-side clamping.
		/// </summary>
		public virtual double headingFilter {
			get {
				double __retVal = UP_CLLocationManager_get_headingFilter(Uuid);
				return __retVal;
			}
			set {
				UP_CLLocationManager_set_headingFilter(Uuid, value);
			}
		}
		/// <summary>
		/// Uses the same unchecked int cast as activityType, here to CLDeviceOrientation.
		/// </summary>
		public virtual CLDeviceOrientation headingOrientation {
			get {
				int __retVal = UP_CLLocationManager_get_headingOrientation(Uuid);
				return (CLDeviceOrientation) __retVal;
			}
			set {
				UP_CLLocationManager_set_headingOrientation(Uuid, (int) value);
			}
		}
		/// <summary>
		/// Read-only. It resolves the current location's Uuid the same way heading does.
		/// </summary>
		public virtual CLLocation location {
			get {
				string __retVal = UP_CLLocationManager_get_location(Uuid);
				return _ObjectCache._Create(typeof(CLLocation), __retVal) as CLLocation;
			}
		}
		/// <summary>
		/// Read-only double straight from native code.
		/// </summary>
		public virtual double maximumRegionMonitoringDistance {
			get {
				double __retVal = UP_CLLocationManager_get_maximumRegionMonitoringDistance(Uuid);
				return __retVal;
			}
		}
		/// <summary>
		/// Deserializes the native string. The as cast returns null instead of throwing when the
		/// result is not an object[], and the element types are not checked.
		/// </summary>
		public virtual object[] monitoredRegions {
			get {
				string __retVal = UP_CLLocationManager_get_monitoredRegions(Uuid);
				return _Serializer._Deserialize(__retVal) as object[];
			}
		}
		/// <summary>
		/// Controls whether native updates may pause on their own. Those pauses and resumptions are
		/// reported through DidPauseLocationUpdates and DidResumeLocationUpdates.
		/// </summary>
		public virtual bool pausesLocationUpdatesAutomatically {
			get {
				bool __retVal = UP_CLLocationManager_get_pausesLocationUpdatesAutomatically(Uuid);
				return __retVal;
			}
			set {
				UP_CLLocationManager_set_pausesLocationUpdatesAutomatically(Uuid, value);
			}
		}
		/// <summary>
		/// Forwards the string as is. The setter does no null-to-empty conversion, unlike the
		/// Uuid-based setters.
		/// </summary>
		public virtual string purpose {
			get {
				string __retVal = UP_CLLocationManager_get_purpose(Uuid);
				return __retVal;
			}
			set {
				UP_CLLocationManager_set_purpose(Uuid, value);
			}
		}
		/// <summary>
		/// The static queries from here through SignificantLocationChangeMonitoringAvailable need
		/// no instance. They can be checked before constructing a manager, to decide whether one is
		/// useful.
		/// </summary>
		public static CLAuthorizationStatus AuthorizationStatus() {
			int __retVal = UP_CLLocationManager_authorizationStatus();
			return (CLAuthorizationStatus) __retVal;
		}
		/// <summary>
		/// Returns the native answer unchanged. A false result means the deferred update methods
		/// below have no counterpart to rely on.
		/// </summary>
		public static bool DeferredLocationUpdatesAvailable() {
			bool __retVal = UP_CLLocationManager_deferredLocationUpdatesAvailable();
			return __retVal;
		}
		/// <summary>
		/// Together with the DidUpdate event and StartUpdatingHeading, this can be used to decide
		/// whether heading updates are worth requesting.
		/// </summary>
		public static bool HeadingAvailable() {
			bool __retVal = UP_CLLocationManager_headingAvailable();
			return __retVal;
		}
		public static bool LocationServicesEnabled() {
			bool __retVal = UP_CLLocationManager_locationServicesEnabled();
			return __retVal;
		}
		public static bool RegionMonitoringAvailable() {
			bool __retVal = UP_CLLocationManager_regionMonitoringAvailable();
			return __retVal;
		}
		public static bool RegionMonitoringEnabled() {
			bool __retVal = UP_CLLocationManager_regionMonitoringEnabled();
			return __retVal;
		}
		public static bool SignificantLocationChangeMonitoringAvailable() {
			bool __retVal = UP_CLLocationManager_significantLocationChangeMonitoringAvailable();
			return __retVal;
		}
		/// <summary>
		/// Deferred delivery ends with a DidFinishDeferredUpdates event if one is subscribed. Both
		/// limits are forwarded untouched.
		/// </summary>
		public virtual void AllowDeferredLocationUpdatesUntilTraveled(double distance, double timeout) {
			UP_CLLocationManager_allowDeferredLocationUpdatesUntilTraveled_timeout_(Uuid, distance, timeout);
		}
		public virtual void DisallowDeferredLocationUpdates() {
			UP_CLLocationManager_disallowDeferredLocationUpdates(Uuid);
		}
		/// <summary>
		/// Forwards directly. The display being dismissed is the one requested through
		/// shouldDisplayHeadingCalibrationHandler returning true.
		/// </summary>
		public virtual void DismissHeadingCalibrationDisplay() {
			UP_CLLocationManager_dismissHeadingCalibrationDisplay(Uuid);
		}
		/// <summary>
		/// A null region is sent as an empty string rather than being rejected on the managed side.
		/// </summary>
		public virtual void StartMonitoring(CLRegion region) {
			UP_CLLocationManager_startMonitoringForRegion_(Uuid, region == null ? "" : region.Uuid);
		}
		/// <summary>
		/// Same as the single-argument overload, with an accuracy value forwarded unchanged.
		/// </summary>
		public virtual void StartMonitoring(CLRegion region, double accuracy) {
			UP_CLLocationManager_startMonitoringForRegion_desiredAccuracy_(Uuid, region == null ? "" : region.Uuid, accuracy);
		}
		/// <summary>
		/// Starts significant-change monitoring. Its results arrive through DidUpdateLocations once
		/// a handler has installed the delegate.
		/// </summary>
		public virtual void StartMonitoringSignificantLocationChanges() {
			UP_CLLocationManager_startMonitoringSignificantLocationChanges(Uuid);
		}
		/// <summary>
		/// Heading results arrive through DidUpdate. Subscribe before starting so that no callback
		/// finds the delegate uninstalled.
		/// </summary>
		public virtual void StartUpdatingHeading() {
			UP_CLLocationManager_startUpdatingHeading(Uuid);
		}
		/// <summary>
		/// Location results arrive through DidUpdateLocations, so subscribing first installs the
		/// delegate that receives them.
		/// </summary>
		public virtual void StartUpdatingLocation() {
			UP_CLLocationManager_startUpdatingLocation(Uuid);
		}
		/// <summary>
		/// Null is sent as an empty string, mirroring StartMonitoring.
		/// </summary>
		public virtual void StopMonitoring(CLRegion region) {
			UP_CLLocationManager_stopMonitoringForRegion_(Uuid, region == null ? "" : region.Uuid);
		}
		/// <summary>
		/// Stops the monitoring begun by StartMonitoringSignificantLocationChanges. It does not
		/// remove event handlers.
		/// </summary>
		public virtual void StopMonitoringSignificantLocationChanges() {
			UP_CLLocationManager_stopMonitoringSignificantLocationChanges(Uuid);
		}
		/// <summary>
		/// Stops heading updates without touching the shared delegate or its handlers.
		/// </summary>
		public virtual void StopUpdatingHeading() {
			UP_CLLocationManager_stopUpdatingHeading(Uuid);
		}
		/// <summary>
		/// Stops location updates. Handlers and the installed delegate stay in place for a later
		/// StartUpdatingLocation.
		/// </summary>
		public virtual void StopUpdatingLocation() {
			UP_CLLocationManager_stopUpdatingLocation(Uuid);
		}
	}
}
