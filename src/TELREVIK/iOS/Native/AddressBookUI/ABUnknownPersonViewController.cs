/*
 * Wraps a native unknown-person view controller and its delegate protocol in managed objects that
 * each hold a native uuid string. Every property is one DllImport call keyed by that uuid: object
 * results come back as wrappers through _ObjectCache._Create, and null object arguments go out as
 * an empty string. The DidResolveToPerson event and shouldPerformDefaultActionForPersonHandler
 * share one lazily created private delegate, which becomes the controller's native delegate the
 * first time either is used. Native callbacks return through static helpers that rebuild the
 * managed arguments from a dictionary.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.AddressBook;

namespace TELREVIK.iOS.Native.AddressBookUI {
    public class ABUnknownPersonViewController : TELREVIK.iOS.Native.UIKit.UIViewController {
        /// <summary>
        /// Private delegate shared by the DidResolveToPerson event and
        /// shouldPerformDefaultActionForPersonHandler. It stays null until one of them is first
        /// used, and once created it is kept for this object's life, even after every event handler
        /// is removed.
        /// </summary>
        private _ABUnknownPersonViewControllerDelegate _unknownPersonViewDelegate;

        /// <summary>
        /// Native entry points, a getter and a setter per property, each keyed by the controller's
        /// uuid. Object-valued properties travel as uuid strings, and the setters below pass an
        /// empty string where the managed value is null.
        /// </summary>
        [DllImport ("__Internal", EntryPoint="UP_ABUnknownPersonViewController_get_addressBook")]
        protected static extern string UP_ABUnknownPersonViewController_get_addressBook(string objUuid);
        [DllImport ("__Internal", EntryPoint="UP_ABUnknownPersonViewController_set_addressBook")]
        protected static extern void UP_ABUnknownPersonViewController_set_addressBook(string objUuid, string value);
        [DllImport ("__Internal", EntryPoint="UP_ABUnknownPersonViewController_get_allowsActions")]
        protected static extern bool UP_ABUnknownPersonViewController_get_allowsActions(string objUuid);
        [DllImport ("__Internal", EntryPoint="UP_ABUnknownPersonViewController_set_allowsActions")]
        protected static extern void UP_ABUnknownPersonViewController_set_allowsActions(string objUuid, bool value);
        [DllImport ("__Internal", EntryPoint="UP_ABUnknownPersonViewController_get_allowsAddingToAddressBook")]
        protected static extern bool UP_ABUnknownPersonViewController_get_allowsAddingToAddressBook(string objUuid);
        [DllImport ("__Internal", EntryPoint="UP_ABUnknownPersonViewController_set_allowsAddingToAddressBook")]
        protected static extern void UP_ABUnknownPersonViewController_set_allowsAddingToAddressBook(string objUuid, bool value);
        [DllImport ("__Internal", EntryPoint="UP_ABUnknownPersonViewController_get_alternateName")]
        protected static extern string UP_ABUnknownPersonViewController_get_alternateName(string objUuid);
        [DllImport ("__Internal", EntryPoint="UP_ABUnknownPersonViewController_set_alternateName")]
        protected static extern void UP_ABUnknownPersonViewController_set_alternateName(string objUuid, string value);
        [DllImport ("__Internal", EntryPoint="UP_ABUnknownPersonViewController_get_displayedPerson")]
        protected static extern string UP_ABUnknownPersonViewController_get_displayedPerson(string objUuid);
        [DllImport ("__Internal", EntryPoint="UP_ABUnknownPersonViewController_set_displayedPerson")]
        protected static extern void UP_ABUnknownPersonViewController_set_displayedPerson(string objUuid, string value);
        [DllImport ("__Internal", EntryPoint="UP_ABUnknownPersonViewController_get_message")]
        protected static extern string UP_ABUnknownPersonViewController_get_message(string objUuid);
        [DllImport ("__Internal", EntryPoint="UP_ABUnknownPersonViewController_set_message")]
        protected static extern void UP_ABUnknownPersonViewController_set_message(string objUuid, string value);
        [DllImport ("__Internal", EntryPoint="UP_ABUnknownPersonViewController_get_unknownPersonViewDelegate")]
        protected static extern string UP_ABUnknownPersonViewController_get_unknownPersonViewDelegate(string objUuid);
        [DllImport ("__Internal", EntryPoint="UP_ABUnknownPersonViewController_set_unknownPersonViewDelegate")]
        protected static extern void UP_ABUnknownPersonViewController_set_unknownPersonViewDelegate(string objUuid, string value);

        /// <summary>
        /// Runs only the base constructor and never calls _Init, so no uuid is attached here.
        /// </summary>
        public ABUnknownPersonViewController (_IosBaseClass._NewHelper helper) : base (helper) {}
        /// <summary>
        /// Wraps an existing native object, given its uuid, under the class name
        /// ABUnknownPersonViewController.
        /// </summary>
        public ABUnknownPersonViewController (_IosBaseClass._NewHelper helper, string uuid) : base (helper) { _Init("ABUnknownPersonViewController", uuid); }
        /// <summary>
        /// Creates a new native instance by class name. If the allocator returns null or an empty
        /// string, _Init is skipped and _uuid stays null, so the wrapper is bound to no native
        /// object.
        /// </summary>
        public ABUnknownPersonViewController () : base (_IosBaseClass._newHelper) {
            string ret = _IosBaseClass.UP_NSObject_alloc_init ("ABUnknownPersonViewController");
            if (ret != null && ret.Length > 0) {
                _Init ("ABUnknownPersonViewController", ret);
            } else {
                _uuid = null;
            }
        }
        /// <summary>
        /// Reading the static field makes the runtime run _PersonalInit's type initializer, if it
        /// has one, before this type is first used. The value itself is not needed, so the branch
        /// is empty.
        /// </summary>
        static ABUnknownPersonViewController () {
            if (_PersonalInit._initialized) {}
        }
        
        /// <summary>
        /// Carries the record from the native did-resolve callback; the controller arrives as the
        /// event sender.
        /// </summary>
        public class DidResolveToPersonEventArgs : EventArgs {
            public readonly ABRecord person;
            public DidResolveToPersonEventArgs (ABRecord person) {
                this.person = person;
            }
        }
        
        /// <summary>
        /// The add accessor creates the private delegate on first use. It reinstalls that delegate
        /// whenever the native getter reports a different one, which replaces any delegate assigned
        /// through unknownPersonViewDelegate. The remove accessor never uninstalls it: once the
        /// last handler is gone, the multicast field is null and resolve callbacks are dropped.
        /// </summary>
        public event EventHandler<DidResolveToPersonEventArgs> DidResolveToPerson {
            add {
                if (_unknownPersonViewDelegate == null) {
                    _unknownPersonViewDelegate = new _ABUnknownPersonViewControllerDelegate();
                }
                // The getter makes a native call and maps the uuid through _ObjectCache on every
                // access, so each add costs a round trip.
                if (unknownPersonViewDelegate != _unknownPersonViewDelegate) {
                    unknownPersonViewDelegate = _unknownPersonViewDelegate;
                }
                _unknownPersonViewDelegate._DidResolveToPersonHandlers += value;
            }
            remove {
                if (_unknownPersonViewDelegate != null) {
                    _unknownPersonViewDelegate._DidResolveToPersonHandlers -= value;
                }
            }
        }

        /// <summary>
        /// The getter returns null without creating the private delegate. The setter installs that
        /// delegate exactly as the event's add accessor does. Setting null leaves the delegate
        /// installed, and it then answers true.
        /// </summary>
        public Func<ABUnknownPersonViewController, ABRecord, int, int, bool> shouldPerformDefaultActionForPersonHandler {
            get {
                if (_unknownPersonViewDelegate == null) {
                    return null;
                } else {
                    return _unknownPersonViewDelegate._ShouldPerformDefaultActionForPersonHandler;
                }
            }
            set {
                if (_unknownPersonViewDelegate == null) {
                    _unknownPersonViewDelegate = new _ABUnknownPersonViewControllerDelegate();
                }
                if (unknownPersonViewDelegate != _unknownPersonViewDelegate) {
                    unknownPersonViewDelegate = _unknownPersonViewDelegate;
                }
                _unknownPersonViewDelegate._ShouldPerformDefaultActionForPersonHandler = value;
            }
        }


        /// <summary>
        /// Bridges managed handlers to the protocol: DidResolveToPerson raises the event handlers,
        /// and ShouldPerformDefaultActionForPerson asks the Func. Because this class overrides
        /// ShouldPerformDefaultActionForPerson, _InitImplementedMethods registers that optional
        /// method for each instance of it.
        /// </summary>
        internal class _ABUnknownPersonViewControllerDelegate : ABUnknownPersonViewControllerDelegate {
            internal EventHandler<DidResolveToPersonEventArgs> _DidResolveToPersonHandlers;
            internal Func<ABUnknownPersonViewController, ABRecord, int, int, bool> _ShouldPerformDefaultActionForPersonHandler;
            
            public override void DidResolveToPerson (TELREVIK.iOS.Native.AddressBookUI.ABUnknownPersonViewController unknownCardViewController, TELREVIK.iOS.Native.AddressBook.ABRecord person) {
                if (_DidResolveToPersonHandlers != null) {
                    _DidResolveToPersonHandlers (unknownCardViewController, new DidResolveToPersonEventArgs(person));
                }
            }
            
            public override bool ShouldPerformDefaultActionForPerson (TELREVIK.iOS.Native.AddressBookUI.ABUnknownPersonViewController personViewController, TELREVIK.iOS.Native.AddressBook.ABRecord person, int property, int identifier) {
                // With no handler set this returns true, not the base class's false; otherwise it
                // returns the handler's own answer.
                return _ShouldPerformDefaultActionForPersonHandler == null || _ShouldPerformDefaultActionForPersonHandler (personViewController, person, property, identifier);
            }
        }

        /// <summary>
        /// Asks the native runtime whether instances of the class named
        /// ABUnknownPersonViewController respond to the given selector.
        /// </summary>
        public static bool InstancesRespondToSelector (string selectorName) {
            return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector("ABUnknownPersonViewController", selectorName);
        }
        /// <summary>
        /// Treats the class as present when its instances respond to init.
        /// </summary>
        public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }

        
        /// <summary>
        /// The getter maps the returned uuid through _ObjectCache._Create, and the as cast yields
        /// null if the result is not an ABAddressBook. The setter sends an empty string for null.
        /// </summary>
        public virtual ABAddressBook addressBook {
            get {
                string uuid = UP_ABUnknownPersonViewController_get_addressBook (Uuid);
                return _ObjectCache._Create(typeof(ABAddressBook), uuid) as ABAddressBook;
            } set {
                UP_ABUnknownPersonViewController_set_addressBook (Uuid, value == null ? "" : value.Uuid);
            }
        }
        public virtual bool allowsActions {
            get {
                return UP_ABUnknownPersonViewController_get_allowsActions (Uuid);
            } set {
                UP_ABUnknownPersonViewController_set_allowsActions (Uuid, value);
            }
        }
        public virtual bool allowsAddingToAddressBook {
            get {
                return UP_ABUnknownPersonViewController_get_allowsAddingToAddressBook (Uuid);
            } set {
                UP_ABUnknownPersonViewController_set_allowsAddingToAddressBook (Uuid, value);
            }
        }
        public virtual string alternateName {
            get {
                return UP_ABUnknownPersonViewController_get_alternateName (Uuid);
            } set {
                UP_ABUnknownPersonViewController_set_alternateName (Uuid, value);
            }
        }
        public virtual ABRecord displayedPerson {
            get {
                string uuid = UP_ABUnknownPersonViewController_get_displayedPerson (Uuid);
                return _ObjectCache._Create(typeof(ABRecord), uuid) as ABRecord;
            } set {
                UP_ABUnknownPersonViewController_set_displayedPerson (Uuid, value == null ? "" : value.Uuid);
            }
        }
        public virtual string message {
            get {
                return UP_ABUnknownPersonViewController_get_message (Uuid);
            } set {
                UP_ABUnknownPersonViewController_set_message (Uuid, value);
            }
        }
        /// <summary>
        /// Reads and writes the native delegate directly. Assigning here does not touch the private
        /// delegate field, so a later event add or handler set replaces this value whenever the
        /// getter reports a different object.
        /// </summary>
        public virtual ABUnknownPersonViewControllerDelegate unknownPersonViewDelegate {
            get {
                string uuid = UP_ABUnknownPersonViewController_get_unknownPersonViewDelegate (Uuid);
                return _ObjectCache._Create(typeof(ABUnknownPersonViewControllerDelegate), uuid) as ABUnknownPersonViewControllerDelegate;
            } set {
                UP_ABUnknownPersonViewController_set_unknownPersonViewDelegate (Uuid, value == null ? "" : value.Uuid);
            }
        }
    }

    /// <summary>
    /// Abstract base for managed delegates. A subclass must implement DidResolveToPerson and may
    /// override ShouldPerformDefaultActionForPerson. Native objects are created under the class
    /// name UP_ABUnknownPersonViewControllerDelegate.
    /// </summary>
    public abstract class ABUnknownPersonViewControllerDelegate : TELREVIK.iOS.Native.Internals._IosBaseDelegate {

        /// <summary>
        /// Each call gives the native delegate a callback id from _CallbackCache, or an empty
        /// string when the managed handler is null.
        /// </summary>
        [DllImport("__Internal", EntryPoint="UP_ABUnknownPersonViewControllerDelegate_set__unknownPersonViewController_didResolveToPerson__handler")]
        protected static extern void UP_ABUnknownPersonViewControllerDelegate_set__unknownPersonViewController_didResolveToPerson__handler(string objUuid, string value);
        [DllImport("__Internal", EntryPoint="UP_ABUnknownPersonViewControllerDelegate_set__unknownPersonViewController_shouldPerformDefaultActionForPerson_property_identifier__handler")]
        protected static extern void UP_ABUnknownPersonViewControllerDelegate_set__unknownPersonViewController_shouldPerformDefaultActionForPerson_property_identifier__handler(string objUuid, string value);

        public abstract void DidResolveToPerson(ABUnknownPersonViewController unknownCardViewController, ABRecord person);

        public ABUnknownPersonViewControllerDelegate () : base (_IosBaseClass._newHelper, "UP_ABUnknownPersonViewControllerDelegate") {}

        /// <summary>
        /// Lets subclasses pass their own native class name to the base.
        /// </summary>
        protected ABUnknownPersonViewControllerDelegate (_IosBaseClass._NewHelper helper, string className) : base(helper, className) {}

        static ABUnknownPersonViewControllerDelegate () {
            if (_PersonalInit._initialized) {}
        }

        /// <summary>
        /// Hold the delegates handed to _CallbackCache for as long as this object lives; only
        /// _InitImplementedMethods writes them, and nothing here reads them.
        /// </summary>
        private System.Action<ABUnknownPersonViewController, TELREVIK.iOS.Native.AddressBook.ABRecord> _unknownPersonViewController_didResolveToPerson__handler_ref;
        private System.Func<ABUnknownPersonViewController, TELREVIK.iOS.Native.AddressBook.ABRecord, int, int, bool> _unknownPersonViewController_shouldPerformDefaultActionForPerson_property_identifier__handler_ref;

        /// <summary>
        /// Registers callbacks after the base has done its own setup. The required did-resolve
        /// method is always registered; the optional method is registered only when it is
        /// overridden. The optional selector names are serialized and sent in one call, and when
        /// the list is empty no call is made.
        /// </summary>
        protected override void _InitImplementedMethods () {
            base._InitImplementedMethods();
            Type cbType = typeof(ABUnknownPersonViewControllerDelegate);
            var optionals = new List<string>();
            _unknownPersonViewController_didResolveToPerson__handler_ref = new System.Action<ABUnknownPersonViewController, TELREVIK.iOS.Native.AddressBook.ABRecord>(DidResolveToPerson);
            _unknownPersonViewController_didResolveToPerson__handler = _unknownPersonViewController_didResolveToPerson__handler_ref;
            Func<ABUnknownPersonViewController, TELREVIK.iOS.Native.AddressBook.ABRecord, int, int, bool> shouldPerformDefaultAction = ShouldPerformDefaultActionForPerson;
            // A delegate built from a virtual method binds to the most derived override, so its
            // declaring type differs from this class only when a subclass overrides it. For
            // example, _ABUnknownPersonViewControllerDelegate overrides it, so its selector is
            // added.
            if (shouldPerformDefaultAction.Method.DeclaringType != cbType) {
                _unknownPersonViewController_shouldPerformDefaultActionForPerson_property_identifier__handler_ref = new System.Func<ABUnknownPersonViewController, TELREVIK.iOS.Native.AddressBook.ABRecord, int, int, bool>(ShouldPerformDefaultActionForPerson);
                _unknownPersonViewController_shouldPerformDefaultActionForPerson_property_identifier__handler = _unknownPersonViewController_shouldPerformDefaultActionForPerson_property_identifier__handler_ref;
                optionals.Add("unknownPersonViewController:shouldPerformDefaultActionForPerson:property:identifier:");
            }
            if (optionals.Count > 0) {
                TELREVIK.iOS.Native.Internals._IosBaseDelegate.UP_ProtocolBase_add_optionals(Uuid, _Serializer._Serialize(optionals));
            }
        }

        /// <summary>
        /// When this method is not overridden it is not registered as an optional method, so native
        /// callbacks do not reach this false.
        /// </summary>
        public virtual bool ShouldPerformDefaultActionForPerson (TELREVIK.iOS.Native.AddressBookUI.ABUnknownPersonViewController personViewController, TELREVIK.iOS.Native.AddressBook.ABRecord person, int property, int identifier) {
            return false;
        }

        /// <summary>
        /// Write-only. It registers the delegate with _CallbackCache together with the static
        /// helper that unpacks native arguments, then passes the returned id to native code; null
        /// sends an empty string.
        /// </summary>
        private System.Action<ABUnknownPersonViewController, TELREVIK.iOS.Native.AddressBook.ABRecord> _unknownPersonViewController_didResolveToPerson__handler {
            set {
                UP_ABUnknownPersonViewControllerDelegate_set__unknownPersonViewController_didResolveToPerson__handler(Uuid, value == null ? "" :_CallbackCache._Add(new _CallbackCache.HelperDelegate(_set__unknownPersonViewController_didResolveToPerson__handler_value_callback), value, this));
            }
        }

        /// <summary>
        /// Turns the native argument dictionary into managed arguments: the uuid strings under
        /// unknownCardViewController and person become wrappers through _ObjectCache._Create. A
        /// missing key throws KeyNotFoundException. The result is null because the handler returns
        /// nothing.
        /// </summary>
        private static object _set__unknownPersonViewController_didResolveToPerson__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            System.Action<ABUnknownPersonViewController, TELREVIK.iOS.Native.AddressBook.ABRecord> callback = _callbackGeneric as System.Action<ABUnknownPersonViewController, TELREVIK.iOS.Native.AddressBook.ABRecord>;
            var p0 = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.AddressBookUI.ABUnknownPersonViewController), (args["unknownCardViewController"] as string)) as TELREVIK.iOS.Native.AddressBookUI.ABUnknownPersonViewController;
            var p1 = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.AddressBook.ABRecord), (args["person"] as string)) as TELREVIK.iOS.Native.AddressBook.ABRecord;
            callback (p0, p1);
            return null;
        }
        private System.Func<ABUnknownPersonViewController, TELREVIK.iOS.Native.AddressBook.ABRecord, int, int, bool> _unknownPersonViewController_shouldPerformDefaultActionForPerson_property_identifier__handler {
            set {
                UP_ABUnknownPersonViewControllerDelegate_set__unknownPersonViewController_shouldPerformDefaultActionForPerson_property_identifier__handler(Uuid, value == null ? "" :_CallbackCache._Add(new _CallbackCache.HelperDelegate(_set__unknownPersonViewController_shouldPerformDefaultActionForPerson_property_identifier__handler_value_callback), value, this));
            }
        }

        /// <summary>
        /// Unpacks the optional method's arguments the same way, and also converts property and
        /// identifier with Convert.ChangeType. A boxed long 7 becomes 7, a boxed double is rounded,
        /// and a null value throws InvalidCastException. The handler's bool answer is returned as a
        /// string serialized by _Serializer.
        /// </summary>
        private static object _set__unknownPersonViewController_shouldPerformDefaultActionForPerson_property_identifier__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            System.Func<ABUnknownPersonViewController, TELREVIK.iOS.Native.AddressBook.ABRecord, int, int, bool> callback = _callbackGeneric as System.Func<ABUnknownPersonViewController, TELREVIK.iOS.Native.AddressBook.ABRecord, int, int, bool>;
            var p0 = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.AddressBookUI.ABUnknownPersonViewController), (args["personViewController"] as string)) as TELREVIK.iOS.Native.AddressBookUI.ABUnknownPersonViewController;
            var p1 = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.AddressBook.ABRecord), (args["person"] as string)) as TELREVIK.iOS.Native.AddressBook.ABRecord;
            var p2 = (System.Int32)Convert.ChangeType(args["property"], typeof(System.Int32));
            var p3 = (System.Int32)Convert.ChangeType(args["identifier"], typeof(System.Int32));
            var ret = callback (p0, p1, p2, p3);
            string retStr = _Serializer._Serialize(ret);
            return retStr;
        }
    }
}
