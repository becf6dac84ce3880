/*
 * Bridges CoreLocation delegate events from native code to overridable C# methods on a managed
 * object that is tied to its native counterpart by its Uuid. When _InitImplementedMethods runs, it
 * wraps each virtual method a subclass overrides in a delegate and registers that delegate through
 * a write-only property and its DllImport setter. It also collects the method's Objective-C
 * selector and sends the whole list as the object's implemented optional methods. When an event
 * fires, _CallbackCache hands a static callback the stored delegate and a dictionary of arguments
 * keyed by parameter name. The callback rebuilds managed wrappers from those arguments, invokes
 * the handler and returns null, or a serialized result for the one bool-returning method.
 */
namespace TELREVIK.iOS.Native.CoreLocation
{
	/// <summary>
	/// Managed counterpart of a native delegate object: subclass it and override only the event
	/// methods you need, because overriding a method is what switches its event on in
	/// _InitImplementedMethods.
	/// </summary>
	public class CLLocationManagerDelegate : TELREVIK.iOS.Native.Internals._IosBaseDelegate
	{
		/// <summary>
		/// Each *_handler_ref field holds the exact delegate instance that was passed to the
		/// matching write-only property, so this object keeps its own reference to every handler it
		/// registered; a field stays null while its method is not overridden.
		/// </summary>
		System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLAuthorizationStatus> _locationManager_didChangeAuthorizationStatus__handler_ref;
		System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLRegion> _locationManager_didEnterRegion__handler_ref;
		System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLRegion> _locationManager_didExitRegion__handler_ref;
		System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.Foundation.NSError> _locationManager_didFailWithError__handler_ref;
		System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.Foundation.NSError> _locationManager_didFinishDeferredUpdatesWithError__handler_ref;
		System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLRegion> _locationManager_didStartMonitoringForRegion__handler_ref;
		System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLHeading> _locationManager_didUpdateHeading__handler_ref;
		/// <summary>
		/// Locations are typed as a plain object array because the matching callback only
		/// deserializes the payload and does not convert its elements.
		/// </summary>
		System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, object[]> _locationManager_didUpdateLocations__handler_ref;
		System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLRegion, TELREVIK.iOS.Native.Foundation.NSError> _locationManager_monitoringDidFailForRegion_withError__handler_ref;
		System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager> _locationManagerDidPauseLocationUpdates__handler_ref;
		System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager> _locationManagerDidResumeLocationUpdates__handler_ref;
		/// <summary>
		/// The only handler with a return value; its bool result is serialized and returned from
		/// the callback instead of null.
		/// </summary>
		System.Func<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, bool> _locationManagerShouldDisplayHeadingCalibration__handler_ref;
		
		/// <summary>
		/// Native setters for the handler slots, one per selector, resolved from the app binary
		/// itself through "__Internal". Each receives this object's Uuid and a string: empty when
		/// the property below is given null, otherwise the key returned by _CallbackCache._Add.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_CLLocationManagerDelegate_set__locationManager_didChangeAuthorizationStatus__handler")]
		protected static extern void UP_CLLocationManagerDelegate_set__locationManager_didChangeAuthorizationStatus__handler(string objUuid, string value);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_CLLocationManagerDelegate_set__locationManager_didEnterRegion__handler")]
		protected static extern void UP_CLLocationManagerDelegate_set__locationManager_didEnterRegion__handler(string objUuid, string value);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_CLLocationManagerDelegate_set__locationManager_didExitRegion__handler")]
		protected static extern void UP_CLLocationManagerDelegate_set__locationManager_didExitRegion__handler(string objUuid, string value);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_CLLocationManagerDelegate_set__locationManager_didFailWithError__handler")]
		protected static extern void UP_CLLocationManagerDelegate_set__locationManager_didFailWithError__handler(string objUuid, string value);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_CLLocationManagerDelegate_set__locationManager_didFinishDeferredUpdatesWithError__handler")]
		protected static extern void UP_CLLocationManagerDelegate_set__locationManager_didFinishDeferredUpdatesWithError__handler(string objUuid, string value);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_CLLocationManagerDelegate_set__locationManager_didStartMonitoringForRegion__handler")]
		protected static extern void UP_CLLocationManagerDelegate_set__locationManager_didStartMonitoringForRegion__handler(string objUuid, string value);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_CLLocationManagerDelegate_set__locationManager_didUpdateHeading__handler")]
		protected static extern void UP_CLLocationManagerDelegate_set__locationManager_didUpdateHeading__handler(string objUuid, string value);
		/// <summary>
		/// Same shape as the other setters; the difference for didUpdateLocations lies in how its
		/// callback reads the arguments, not in this signature.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_CLLocationManagerDelegate_set__locationManager_didUpdateLocations__handler")]
		protected static extern void UP_CLLocationManagerDelegate_set__locationManager_didUpdateLocations__handler(string objUuid, string value);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_CLLocationManagerDelegate_set__locationManager_monitoringDidFailForRegion_withError__handler")]
		protected static extern void UP_CLLocationManagerDelegate_set__locationManager_monitoringDidFailForRegion_withError__handler(string objUuid, string value);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_CLLocationManagerDelegate_set__locationManagerDidPauseLocationUpdates__handler")]
		protected static extern void UP_CLLocationManagerDelegate_set__locationManagerDidPauseLocationUpdates__handler(string objUuid, string value);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_CLLocationManagerDelegate_set__locationManagerDidResumeLocationUpdates__handler")]
		protected static extern void UP_CLLocationManagerDelegate_set__locationManagerDidResumeLocationUpdates__handler(string objUuid, string value);
		/// <summary>
		/// The calibration slot is registered like the void events, even though its handler returns
		/// a value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint="UP_CLLocationManagerDelegate_set__locationManagerShouldDisplayHeadingCalibration__handler")]
		protected static extern void UP_CLLocationManagerDelegate_set__locationManagerShouldDisplayHeadingCalibration__handler(string objUuid, string value);

		/// <summary>
		/// Binds a new instance to the native class named UP_CLLocationManagerDelegate through the
		/// shared _newHelper.
		/// </summary>
		public CLLocationManagerDelegate() : base(TELREVIK.iOS.Native.Internals._IosBaseClass._newHelper, "UP_CLLocationManagerDelegate")
		{
		}
		
		/// <summary>
		/// Lets a subclass pass its own helper and native class name straight to the base
		/// constructor instead of the fixed UP_CLLocationManagerDelegate.
		/// </summary>
		protected CLLocationManagerDelegate(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string className) : base(helper, className)
		{
		}

		static CLLocationManagerDelegate()
		{
			if (TELREVIK.iOS.Native.Internals._PersonalInit._initialized)
			{
			}
		}
		
		/// <summary>
		/// Decides which delegate events this object handles by checking, for each virtual method,
		/// whether a subclass overrides it, and registers only those natively. The twelve blocks
		/// below follow one pattern and run in a fixed order, which is also the order of selectors
		/// in the list sent at the end.
		/// </summary>
		protected override void _InitImplementedMethods()
		{
			// Base initialization runs before any handler below is registered through this.Uuid.
			base._InitImplementedMethods();
			// Compared with each bound method's DeclaringType. Because that is the class that
			// defines the method body, an override in any class derived from this one, however
			// deep, counts.
			System.Type type = typeof(TELREVIK.iOS.Native.CoreLocation.CLLocationManagerDelegate);
			// Collects the Objective-C selector strings of the overridden methods; their exact
			// spelling, colons included, is what native code receives.
			System.Collections.Generic.List<string> nativeMethods = new System.Collections.Generic.List<string>();
			{
				// Binding a virtual method to a delegate resolves it against the runtime type, so
				// Method is the most-derived override; if no subclass overrides DidChange,
				// DeclaringType equals type and nothing is registered.
				System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLAuthorizationStatus> test_value = this.DidChange;
				// Example: a subclass MyDelegate overriding DidChange makes DeclaringType
				// MyDelegate, which differs from type, so this block runs; a plain
				// CLLocationManagerDelegate instance skips it and leaves the field null.
				if (test_value.Method.DeclaringType != type)
				{
					// A fresh delegate is created rather than reusing test_value, and it is kept
					// in the _ref field before the property setter hands it to _CallbackCache.
					this._locationManager_didChangeAuthorizationStatus__handler_ref = new System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLAuthorizationStatus>(this.DidChange);
					// Assigning the write-only property is what registers the handler natively: it
					// calls the matching DllImport setter with this.Uuid and the cache key.
					this._locationManager_didChangeAuthorizationStatus__handler = this._locationManager_didChangeAuthorizationStatus__handler_ref;
					// Added to the list so native code reports this optional method as
					// implemented.
					nativeMethods.Add("locationManager:didChangeAuthorizationStatus:");
				}
			}
			{
				// Enter and exit regions share a delegate type but go to separate native slots
				// with separate static callbacks.
				System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLRegion> test_value = this.DidEnter;
				if (test_value.Method.DeclaringType != type)
				{
					this._locationManager_didEnterRegion__handler_ref = new System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLRegion>(this.DidEnter);
					this._locationManager_didEnterRegion__handler = this._locationManager_didEnterRegion__handler_ref;
					nativeMethods.Add("locationManager:didEnterRegion:");
				}
			}
			{
				System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLRegion> test_value = this.DidExit;
				if (test_value.Method.DeclaringType != type)
				{
					this._locationManager_didExitRegion__handler_ref = new System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLRegion>(this.DidExit);
					this._locationManager_didExitRegion__handler = this._locationManager_didExitRegion__handler_ref;
					nativeMethods.Add("locationManager:didExitRegion:");
				}
			}
			{
				// Two events in this file share the manager-plus-error signature, didFailWithError
				// and didFinishDeferredUpdatesWithError; each keeps its own slot and selector.
				System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.Foundation.NSError> test_value = this.DidFail;
				if (test_value.Method.DeclaringType != type)
				{
					this._locationManager_didFailWithError__handler_ref = new System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.Foundation.NSError>(this.DidFail);
					this._locationManager_didFailWithError__handler = this._locationManager_didFailWithError__handler_ref;
					nativeMethods.Add("locationManager:didFailWithError:");
				}
			}
			{
				System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.Foundation.NSError> test_value = this.DidFinishDeferredUpdates;
				if (test_value.Method.DeclaringType != type)
				{
					this._locationManager_didFinishDeferredUpdatesWithError__handler_ref = new System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.Foundation.NSError>(this.DidFinishDeferredUpdates);
					this._locationManager_didFinishDeferredUpdatesWithError__handler = this._locationManager_didFinishDeferredUpdatesWithError__handler_ref;
					nativeMethods.Add("locationManager:didFinishDeferredUpdatesWithError:");
				}
			}
			{
				// Start of region monitoring reuses the manager-plus-region delegate type of the
				// enter and exit events.
				System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLRegion> test_value = this.DidStartMonitoring;
				if (test_value.Method.DeclaringType != type)
				{
					this._locationManager_didStartMonitoringForRegion__handler_ref = new System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLRegion>(this.DidStartMonitoring);
					this._locationManager_didStartMonitoringForRegion__handler = this._locationManager_didStartMonitoringForRegion__handler_ref;
					nativeMethods.Add("locationManager:didStartMonitoringForRegion:");
				}
			}
			{
				// DidUpdate is the heading event: its selector is
				// locationManager:didUpdateHeading: and its argument is a CLHeading.
				System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLHeading> test_value = this.DidUpdate;
				if (test_value.Method.DeclaringType != type)
				{
					this._locationManager_didUpdateHeading__handler_ref = new System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLHeading>(this.DidUpdate);
					this._locationManager_didUpdateHeading__handler = this._locationManager_didUpdateHeading__handler_ref;
					nativeMethods.Add("locationManager:didUpdateHeading:");
				}
			}
			{
				// The locations handler is the one whose argument is deserialized as an array
				// rather than looked up as a single object key.
				System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, object[]> test_value = this.DidUpdateLocations;
				if (test_value.Method.DeclaringType != type)
				{
					this._locationManager_didUpdateLocations__handler_ref = new System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, object[]>(this.DidUpdateLocations);
					this._locationManager_didUpdateLocations__handler = this._locationManager_didUpdateLocations__handler_ref;
					nativeMethods.Add("locationManager:didUpdateLocations:");
				}
			}
			{
				// The only three-argument event: both the region and the error come from the
				// native call.
				System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLRegion, TELREVIK.iOS.Native.Foundation.NSError> test_value = this.MonitoringDidFail;
				if (test_value.Method.DeclaringType != type)
				{
					this._locationManager_monitoringDidFailForRegion_withError__handler_ref = new System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLRegion, TELREVIK.iOS.Native.Foundation.NSError>(this.MonitoringDidFail);
					this._locationManager_monitoringDidFailForRegion_withError__handler = this._locationManager_monitoringDidFailForRegion_withError__handler_ref;
					nativeMethods.Add("locationManager:monitoringDidFailForRegion:withError:");
				}
			}
			{
				// Pause and resume take only the manager, and their selectors are the single-colon
				// locationManagerDid... forms.
				System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager> test_value = this.DidPauseLocationUpdates;
				if (test_value.Method.DeclaringType != type)
				{
					this._locationManagerDidPauseLocationUpdates__handler_ref = new System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager>(this.DidPauseLocationUpdates);
					this._locationManagerDidPauseLocationUpdates__handler = this._locationManagerDidPauseLocationUpdates__handler_ref;
					nativeMethods.Add("locationManagerDidPauseLocationUpdates:");
				}
			}
			{
				System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager> test_value = this.DidResumeLocationUpdates;
				if (test_value.Method.DeclaringType != type)
				{
					this._locationManagerDidResumeLocationUpdates__handler_ref = new System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager>(this.DidResumeLocationUpdates);
					this._locationManagerDidResumeLocationUpdates__handler = this._locationManagerDidResumeLocationUpdates__handler_ref;
					nativeMethods.Add("locationManagerDidResumeLocationUpdates:");
				}
			}
			{
				// Bound as a Func rather than an Action because this event expects a bool answer
				// back.
				System.Func<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, bool> test_value = this.ShouldDisplayHeadingCalibration;
				if (test_value.Method.DeclaringType != type)
				{
					this._locationManagerShouldDisplayHeadingCalibration__handler_ref = new System.Func<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, bool>(this.ShouldDisplayHeadingCalibration);
					this._locationManagerShouldDisplayHeadingCalibration__handler = this._locationManagerShouldDisplayHeadingCalibration__handler_ref;
					nativeMethods.Add("locationManagerShouldDisplayHeadingCalibration:");
				}
			}
			// Example: a subclass overriding only DidFail and DidUpdateLocations produces
			// ["locationManager:didFailWithError:", "locationManager:didUpdateLocations:"] in
			// block order; with no overrides the list is empty and no native call is made.
			if (nativeMethods.Count > 0)
			{
				// The selector list is sent as one serialized string together with the Uuid;
				// UP_ProtocolBase_add_optionals is inherited from the base chain.
				UP_ProtocolBase_add_optionals(this.Uuid, TELREVIK.iOS.Native.Internals._Serializer._Serialize(nativeMethods));
			}
		}
		
		/// <summary>
		/// The default bodies do nothing. They are registered natively only through
		/// _InitImplementedMethods, which skips any method not overridden, so these defaults run
		/// only when called directly.
		/// </summary>
		public virtual void DidChange(TELREVIK.iOS.Native.CoreLocation.CLLocationManager manager, TELREVIK.iOS.Native.CoreLocation.CLAuthorizationStatus status)
		{
		}
		
		public virtual void DidEnter(TELREVIK.iOS.Native.CoreLocation.CLLocationManager manager, TELREVIK.iOS.Native.CoreLocation.CLRegion region)
		{
		}
		
		public virtual void DidExit(TELREVIK.iOS.Native.CoreLocation.CLLocationManager manager, TELREVIK.iOS.Native.CoreLocation.CLRegion region)
		{
		}
		
		public virtual void DidFail(TELREVIK.iOS.Native.CoreLocation.CLLocationManager manager, TELREVIK.iOS.Native.Foundation.NSError error)
		{
		}
		
		public virtual void DidFinishDeferredUpdates(TELREVIK.iOS.Native.CoreLocation.CLLocationManager manager, TELREVIK.iOS.Native.Foundation.NSError error)
		{
		}
		
		public virtual void DidStartMonitoring(TELREVIK.iOS.Native.CoreLocation.CLLocationManager manager, TELREVIK.iOS.Native.CoreLocation.CLRegion region)
		{
		}
		
		public virtual void DidUpdate(TELREVIK.iOS.Native.CoreLocation.CLLocationManager manager, TELREVIK.iOS.Native.CoreLocation.CLHeading newHeading)
		{
		}
		
		/// <summary>
		/// Elements of locations are whatever _Serializer._Deserialize produced; no conversion to a
		/// location type happens before this method is called.
		/// </summary>
		public virtual void DidUpdateLocations(TELREVIK.iOS.Native.CoreLocation.CLLocationManager manager, object[] locations)
		{
		}
		
		public virtual void MonitoringDidFail(TELREVIK.iOS.Native.CoreLocation.CLLocationManager manager, TELREVIK.iOS.Native.CoreLocation.CLRegion region, TELREVIK.iOS.Native.Foundation.NSError error)
		{
		}
		
		public virtual void DidPauseLocationUpdates(TELREVIK.iOS.Native.CoreLocation.CLLocationManager manager)
		{
		}
		
		public virtual void DidResumeLocationUpdates(TELREVIK.iOS.Native.CoreLocation.CLLocationManager manager)
		{
		}
		
		/// <summary>
		/// Returning false matters only for direct calls; the callback reaches this method only
		/// when a subclass overrides it, and then returns the override's answer.
		/// </summary>
		public virtual bool ShouldDisplayHeadingCalibration(TELREVIK.iOS.Native.CoreLocation.CLLocationManager manager)
		{
			return false;
		}

		/// <summary>
		/// Write-only with no getter, so the current handler is reachable only through its _ref
		/// field. Null sends an empty string to native code; any other value is stored in
		/// _CallbackCache together with the static callback and this object, and the returned key
		/// is sent instead.
		/// </summary>
		System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLAuthorizationStatus> _locationManager_didChangeAuthorizationStatus__handler
		{
			set
			{
				UP_CLLocationManagerDelegate_set__locationManager_didChangeAuthorizationStatus__handler(this.Uuid, ((object) value) == null ? "" : TELREVIK.iOS.Native.Internals._CallbackCache._Add(new TELREVIK.iOS.Native.Internals._CallbackCache.HelperDelegate(_set__locationManager_didChangeAuthorizationStatus__handler_value_callback), value, this));
			}
		}
		
		/// <summary>
		/// Called through _CallbackCache when the native event fires; it receives the stored
		/// handler as a plain Delegate and the event arguments keyed by parameter name.
		/// </summary>
		static object _set__locationManager_didChangeAuthorizationStatus__handler_value_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args)
		{
			// The cast uses as, so the stored delegate must be exactly this Action type for the
			// call below to reach it.
			System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLAuthorizationStatus> handler = _callbackGeneric as System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLAuthorizationStatus>;
			// The manager arrives as a string key that _ObjectCache._Create turns into a
			// CLLocationManager wrapper; a missing "manager" entry makes the dictionary indexer
			// throw KeyNotFoundException.
			TELREVIK.iOS.Native.CoreLocation.CLLocationManager manager = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.CoreLocation.CLLocationManager), args["manager"] as string) as TELREVIK.iOS.Native.CoreLocation.CLLocationManager;
			// Enum.ToObject maps the boxed integral value onto CLAuthorizationStatus without range
			// checks: a boxed 2 becomes the value 2 of the enum whether or not a member is
			// declared for it. A non-integral value throws ArgumentException.
			TELREVIK.iOS.Native.CoreLocation.CLAuthorizationStatus status = (TELREVIK.iOS.Native.CoreLocation.CLAuthorizationStatus) System.Enum.ToObject(typeof(TELREVIK.iOS.Native.CoreLocation.CLAuthorizationStatus), args["status"]);
			handler(manager, status);
			// Void events hand null back to the _CallbackCache caller.
			return null;
		}

		/// <summary>
		/// Registers the region-entry handler the same way: an empty string for null, otherwise a
		/// cache key bound to the static callback below.
		/// </summary>
		System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLRegion> _locationManager_didEnterRegion__handler
		{
			set
			{
				UP_CLLocationManagerDelegate_set__locationManager_didEnterRegion__handler(this.Uuid, ((object) value) == null ? "" : TELREVIK.iOS.Native.Internals._CallbackCache._Add(new TELREVIK.iOS.Native.Internals._CallbackCache.HelperDelegate(_set__locationManager_didEnterRegion__handler_value_callback), value, this));
			}
		}
		
		static object _set__locationManager_didEnterRegion__handler_value_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args)
		{
			System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLRegion> handler = _callbackGeneric as System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLRegion>;
			TELREVIK.iOS.Native.CoreLocation.CLLocationManager manager = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.CoreLocation.CLLocationManager), args["manager"] as string) as TELREVIK.iOS.Native.CoreLocation.CLLocationManager;
			// The region is rebuilt from the "region" key as a CLRegion wrapper, the same way as
			// the manager.
			TELREVIK.iOS.Native.CoreLocation.CLRegion region = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.CoreLocation.CLRegion), args["region"] as string) as TELREVIK.iOS.Native.CoreLocation.CLRegion;
			handler(manager, region);
			return null;
		}

		/// <summary>
		/// Same registration as didEnterRegion, but into the didExitRegion native slot with its own
		/// static callback.
		/// </summary>
		System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLRegion> _locationManager_didExitRegion__handler
		{
			set
			{
				UP_CLLocationManagerDelegate_set__locationManager_didExitRegion__handler(this.Uuid, ((object) value) == null ? "" : TELREVIK.iOS.Native.Internals._CallbackCache._Add(new TELREVIK.iOS.Native.Internals._CallbackCache.HelperDelegate(_set__locationManager_didExitRegion__handler_value_callback), value, this));
			}
		}
		
		static object _set__locationManager_didExitRegion__handler_value_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args)
		{
			System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLRegion> handler = _callbackGeneric as System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLRegion>;
			TELREVIK.iOS.Native.CoreLocation.CLLocationManager manager = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.CoreLocation.CLLocationManager), args["manager"] as string) as TELREVIK.iOS.Native.CoreLocation.CLLocationManager;
			TELREVIK.iOS.Native.CoreLocation.CLRegion region = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.CoreLocation.CLRegion), args["region"] as string) as TELREVIK.iOS.Native.CoreLocation.CLRegion;
			handler(manager, region);
			return null;
		}

		/// <summary>
		/// The error-reporting handler; its callback rebuilds both the manager and an NSError from
		/// object keys.
		/// </summary>
		System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.Foundation.NSError> _locationManager_didFailWithError__handler
		{
			set
			{
				UP_CLLocationManagerDelegate_set__locationManager_didFailWithError__handler(this.Uuid, ((object) value) == null ? "" : TELREVIK.iOS.Native.Internals._CallbackCache._Add(new TELREVIK.iOS.Native.Internals._CallbackCache.HelperDelegate(_set__locationManager_didFailWithError__handler_value_callback), value, this));
			}
		}
		
		static object _set__locationManager_didFailWithError__handler_value_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args)
		{
			System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.Foundation.NSError> handler = _callbackGeneric as System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.Foundation.NSError>;
			TELREVIK.iOS.Native.CoreLocation.CLLocationManager manager = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.CoreLocation.CLLocationManager), args["manager"] as string) as TELREVIK.iOS.Native.CoreLocation.CLLocationManager;
			// The error also arrives as an object key, so NSError is rebuilt through _ObjectCache
			// like the manager.
			TELREVIK.iOS.Native.Foundation.NSError error = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSError), args["error"] as string) as TELREVIK.iOS.Native.Foundation.NSError;
			handler(manager, error);
			return null;
		}

		/// <summary>
		/// Shares its delegate type with didFailWithError but has a separate setter, slot and
		/// callback, so each can be registered alone.
		/// </summary>
		System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.Foundation.NSError> _locationManager_didFinishDeferredUpdatesWithError__handler
		{
			set
			{
				UP_CLLocationManagerDelegate_set__locationManager_didFinishDeferredUpdatesWithError__handler(this.Uuid, ((object) value) == null ? "" : TELREVIK.iOS.Native.Internals._CallbackCache._Add(new TELREVIK.iOS.Native.Internals._CallbackCache.HelperDelegate(_set__locationManager_didFinishDeferredUpdatesWithError__handler_value_callback), value, this));
			}
		}
		
		static object _set__locationManager_didFinishDeferredUpdatesWithError__handler_value_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args)
		{
			System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.Foundation.NSError> handler = _callbackGeneric as System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.Foundation.NSError>;
			TELREVIK.iOS.Native.CoreLocation.CLLocationManager manager = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.CoreLocation.CLLocationManager), args["manager"] as string) as TELREVIK.iOS.Native.CoreLocation.CLLocationManager;
			// Reads the same "error" key name as didFailWithError, rebuilt as NSError.
			TELREVIK.iOS.Native.Foundation.NSError error = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSError), args["error"] as string) as TELREVIK.iOS.Native.Foundation.NSError;
			handler(manager, error);
			return null;
		}

		/// <summary>
		/// Registration for the monitoring-started event, paired with the callback that reads
		/// "manager" and "region".
		/// </summary>
		System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLRegion> _locationManager_didStartMonitoringForRegion__handler
		{
			set
			{
				UP_CLLocationManagerDelegate_set__locationManager_didStartMonitoringForRegion__handler(this.Uuid, ((object) value) == null ? "" : TELREVIK.iOS.Native.Internals._CallbackCache._Add(new TELREVIK.iOS.Native.Internals._CallbackCache.HelperDelegate(_set__locationManager_didStartMonitoringForRegion__handler_value_callback), value, this));
			}
		}
		
		static object _set__locationManager_didStartMonitoringForRegion__handler_value_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args)
		{
			System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLRegion> handler = _callbackGeneric as System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLRegion>;
			TELREVIK.iOS.Native.CoreLocation.CLLocationManager manager = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.CoreLocation.CLLocationManager), args["manager"] as string) as TELREVIK.iOS.Native.CoreLocation.CLLocationManager;
			TELREVIK.iOS.Native.CoreLocation.CLRegion region = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.CoreLocation.CLRegion), args["region"] as string) as TELREVIK.iOS.Native.CoreLocation.CLRegion;
			handler(manager, region);
			return null;
		}

		/// <summary>
		/// Heading handler registration; its callback builds a CLHeading wrapper.
		/// </summary>
		System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLHeading> _locationManager_didUpdateHeading__handler
		{
			set
			{
				UP_CLLocationManagerDelegate_set__locationManager_didUpdateHeading__handler(this.Uuid, ((object) value) == null ? "" : TELREVIK.iOS.Native.Internals._CallbackCache._Add(new TELREVIK.iOS.Native.Internals._CallbackCache.HelperDelegate(_set__locationManager_didUpdateHeading__handler_value_callback), value, this));
			}
		}
		
		static object _set__locationManager_didUpdateHeading__handler_value_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args)
		{
			System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLHeading> handler = _callbackGeneric as System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLHeading>;
			TELREVIK.iOS.Native.CoreLocation.CLLocationManager manager = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.CoreLocation.CLLocationManager), args["manager"] as string) as TELREVIK.iOS.Native.CoreLocation.CLLocationManager;
			// The key is "newHeading", matching the parameter name, not "heading".
			TELREVIK.iOS.Native.CoreLocation.CLHeading newHeading = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.CoreLocation.CLHeading), args["newHeading"] as string) as TELREVIK.iOS.Native.CoreLocation.CLHeading;
			handler(manager, newHeading);
			return null;
		}

		/// <summary>
		/// Registration for the locations handler; its callback deserializes instead of calling
		/// _ObjectCache.
		/// </summary>
		System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, object[]> _locationManager_didUpdateLocations__handler
		{
			set
			{
				UP_CLLocationManagerDelegate_set__locationManager_didUpdateLocations__handler(this.Uuid, ((object) value) == null ? "" : TELREVIK.iOS.Native.Internals._CallbackCache._Add(new TELREVIK.iOS.Native.Internals._CallbackCache.HelperDelegate(_set__locationManager_didUpdateLocations__handler_value_callback), value, this));
			}
		}
		
		static object _set__locationManager_didUpdateLocations__handler_value_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args)
		{
			System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, object[]> handler = _callbackGeneric as System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, object[]>;
			TELREVIK.iOS.Native.CoreLocation.CLLocationManager manager = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.CoreLocation.CLLocationManager), args["manager"] as string) as TELREVIK.iOS.Native.CoreLocation.CLLocationManager;
			// Unlike the other arguments, locations is a serialized payload rather than an object
			// key; the result is cast with as, so a non-array result reaches the handler as null.
			object[] locations = TELREVIK.iOS.Native.Internals._Serializer._Deserialize(args["locations"]) as object[];
			handler(manager, locations);
			return null;
		}

		/// <summary>
		/// Registration for the monitoring failure handler, the only one taking three arguments.
		/// </summary>
		System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLRegion, TELREVIK.iOS.Native.Foundation.NSError> _locationManager_monitoringDidFailForRegion_withError__handler
		{
			set
			{
				UP_CLLocationManagerDelegate_set__locationManager_monitoringDidFailForRegion_withError__handler(this.Uuid, ((object) value) == null ? "" : TELREVIK.iOS.Native.Internals._CallbackCache._Add(new TELREVIK.iOS.Native.Internals._CallbackCache.HelperDelegate(_set__locationManager_monitoringDidFailForRegion_withError__handler_value_callback), value, this));
			}
		}
		
		static object _set__locationManager_monitoringDidFailForRegion_withError__handler_value_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args)
		{
			System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLRegion, TELREVIK.iOS.Native.Foundation.NSError> handler = _callbackGeneric as System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, TELREVIK.iOS.Native.CoreLocation.CLRegion, TELREVIK.iOS.Native.Foundation.NSError>;
			// Reads three entries, "manager", "region" and "error"; each must be present or the
			// indexer throws before the handler runs.
			TELREVIK.iOS.Native.CoreLocation.CLLocationManager manager = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.CoreLocation.CLLocationManager), args["manager"] as string) as TELREVIK.iOS.Native.CoreLocation.CLLocationManager;
			TELREVIK.iOS.Native.CoreLocation.CLRegion region = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.CoreLocation.CLRegion), args["region"] as string) as TELREVIK.iOS.Native.CoreLocation.CLRegion;
			TELREVIK.iOS.Native.Foundation.NSError error = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSError), args["error"] as string) as TELREVIK.iOS.Native.Foundation.NSError;
			handler(manager, region, error);
			return null;
		}

		/// <summary>
		/// Registration for the pause event; its callback needs only the manager.
		/// </summary>
		System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager> _locationManagerDidPauseLocationUpdates__handler
		{
			set
			{
				UP_CLLocationManagerDelegate_set__locationManagerDidPauseLocationUpdates__handler(this.Uuid, ((object) value) == null ? "" : TELREVIK.iOS.Native.Internals._CallbackCache._Add(new TELREVIK.iOS.Native.Internals._CallbackCache.HelperDelegate(_set__locationManagerDidPauseLocationUpdates__handler_value_callback), value, this));
			}
		}
		
		static object _set__locationManagerDidPauseLocationUpdates__handler_value_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args)
		{
			System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager> handler = _callbackGeneric as System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager>;
			// Only the "manager" entry is read; any other entries in args are ignored.
			TELREVIK.iOS.Native.CoreLocation.CLLocationManager manager = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.CoreLocation.CLLocationManager), args["manager"] as string) as TELREVIK.iOS.Native.CoreLocation.CLLocationManager;
			handler(manager);
			return null;
		}

		/// <summary>
		/// Registration for the resume event, mirroring pause with its own slot.
		/// </summary>
		System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager> _locationManagerDidResumeLocationUpdates__handler
		{
			set
			{
				UP_CLLocationManagerDelegate_set__locationManagerDidResumeLocationUpdates__handler(this.Uuid, ((object) value) == null ? "" : TELREVIK.iOS.Native.Internals._CallbackCache._Add(new TELREVIK.iOS.Native.Internals._CallbackCache.HelperDelegate(_set__locationManagerDidResumeLocationUpdates__handler_value_callback), value, this));
			}
		}
		
		static object _set__locationManagerDidResumeLocationUpdates__handler_value_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args)
		{
			System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager> handler = _callbackGeneric as System.Action<TELREVIK.iOS.Native.CoreLocation.CLLocationManager>;
			TELREVIK.iOS.Native.CoreLocation.CLLocationManager manager = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.CoreLocation.CLLocationManager), args["manager"] as string) as TELREVIK.iOS.Native.CoreLocation.CLLocationManager;
			handler(manager);
			return null;
		}

		/// <summary>
		/// Registration for the calibration query; the cached callback returns a value instead of
		/// null.
		/// </summary>
		System.Func<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, bool> _locationManagerShouldDisplayHeadingCalibration__handler
		{
			set
			{
				UP_CLLocationManagerDelegate_set__locationManagerShouldDisplayHeadingCalibration__handler(this.Uuid, ((object) value) == null ? "" : TELREVIK.iOS.Native.Internals._CallbackCache._Add(new TELREVIK.iOS.Native.Internals._CallbackCache.HelperDelegate(_set__locationManagerShouldDisplayHeadingCalibration__handler_value_callback), value, this));
			}
		}
		
		static object _set__locationManagerShouldDisplayHeadingCalibration__handler_value_callback(System.Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args)
		{
			// Cast to Func rather than Action because this handler produces the answer sent back.
			System.Func<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, bool> handler = _callbackGeneric as System.Func<TELREVIK.iOS.Native.CoreLocation.CLLocationManager, bool>;
			TELREVIK.iOS.Native.CoreLocation.CLLocationManager manager = TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.CoreLocation.CLLocationManager), args["manager"] as string) as TELREVIK.iOS.Native.CoreLocation.CLLocationManager;
			// The bool result goes through _Serializer._Serialize, so the caller receives a string
			// rather than a raw bool.
			string _uToReturn = TELREVIK.iOS.Native.Internals._Serializer._Serialize(handler(manager));
			
			// Unlike the void callbacks, this serialized answer is what goes back to the
			// _CallbackCache caller instead of null.
			return _uToReturn;
		}
	}
}
