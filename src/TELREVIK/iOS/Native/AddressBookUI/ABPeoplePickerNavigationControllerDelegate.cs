/*
 * Base class for managed implementations of the native people-picker delegate protocol.
 * _InitImplementedMethods binds each of the three abstract methods to a private setter property.
 * That setter registers a generic helper in the callback cache and sends the returned key to the
 * native delegate object, which is identified by this object's uuid. When the native side fires a
 * callback, the matching static helper receives the stored user delegate and a dictionary of
 * arguments keyed by parameter name. The helper rebuilds managed wrappers and ints from these
 * arguments, calls the override and returns its answer serialized as a string, or null for the
 * cancel callback.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.iOS.Native.CoreGraphics;

namespace TELREVIK.iOS.Native.AddressBookUI
{
    /// <summary>
    /// Subclasses must implement all three callbacks, and _InitImplementedMethods registers a
    /// native handler for each one of them.
    /// </summary>
    public abstract class ABPeoplePickerNavigationControllerDelegate : _IosBaseDelegate
    {
        /// <summary>
        /// Keeps the delegate built from each override referenced by this object, alongside the
        /// cache key that was handed to the native side.
        /// </summary>
        private Func<ABPeoplePickerNavigationController, TELREVIK.iOS.Native.AddressBook.ABRecord, bool> _peoplePickerNavigationController_shouldContinueAfterSelectingPerson__handler_ref;
        private Func<ABPeoplePickerNavigationController, TELREVIK.iOS.Native.AddressBook.ABRecord, int, int, bool> _peoplePickerNavigationController_shouldContinueAfterSelectingPerson_property_identifier__handler_ref;
        private Action<ABPeoplePickerNavigationController> _peoplePickerNavigationControllerDidCancel__handler_ref;

#region Native Interface
        /// <summary>
        /// Each setter passes this delegate's uuid and either an empty string, meaning no handler,
        /// or the callback cache key of the registered handler.
        /// </summary>
        [DllImport("__Internal")]
        protected static extern void UP_ABPeoplePickerNavigationControllerDelegate_set__peoplePickerNavigationController_shouldContinueAfterSelectingPerson__handler(string objUuid, string value);

        [DllImport("__Internal")]
        protected static extern void UP_ABPeoplePickerNavigationControllerDelegate_set__peoplePickerNavigationController_shouldContinueAfterSelectingPerson_property_identifier__handler(string objUuid, string value);

        [DllImport("__Internal")]
        protected static extern void UP_ABPeoplePickerNavigationControllerDelegate_set__peoplePickerNavigationControllerDidCancel__handler(string objUuid, string value);

#endregion

#region Private Methods
        private Func<ABPeoplePickerNavigationController, TELREVIK.iOS.Native.AddressBook.ABRecord, bool> _peoplePickerNavigationController_shouldContinueAfterSelectingPerson__handler { set {
                // A null handler is sent as an empty string; otherwise the cache entry pairs the
                // static helper with the user delegate and this object, and the key it returns is
                // what the native side stores.
                UP_ABPeoplePickerNavigationControllerDelegate_set__peoplePickerNavigationController_shouldContinueAfterSelectingPerson__handler(this.Uuid, (value == null ? "" : _CallbackCache._Add(new _CallbackCache.HelperDelegate(_set__peoplePickerNavigationController_shouldContinueAfterSelectingPerson__handler_value_callback), value, this)));
            } //set
        }
        /// <summary>
        /// Static, so one helper serves every instance; the instance-specific handler arrives as
        /// _callbackGeneric.
        /// </summary>
        private static object _set__peoplePickerNavigationController_shouldContinueAfterSelectingPerson__handler_value_callback(Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args)
        {
            Func<ABPeoplePickerNavigationController, TELREVIK.iOS.Native.AddressBook.ABRecord, bool> _callback = _callbackGeneric as Func<ABPeoplePickerNavigationController, TELREVIK.iOS.Native.AddressBook.ABRecord, bool>;
            // The args dictionary is keyed by native parameter name, and a missing key throws
            // KeyNotFoundException; the uuid strings are turned into managed wrappers through the
            // object cache.
            ABPeoplePickerNavigationController peoplePicker = _ObjectCache._Create(typeof (ABPeoplePickerNavigationController), args["peoplePicker"] as string) as ABPeoplePickerNavigationController;
            TELREVIK.iOS.Native.AddressBook.ABRecord person = _ObjectCache._Create(typeof (TELREVIK.iOS.Native.AddressBook.ABRecord), args["person"] as string) as TELREVIK.iOS.Native.AddressBook.ABRecord;
            // The bool answer is serialized to a string before it goes back to the native side.
            string _result = _Serializer._Serialize((_callback(peoplePicker, person)));
            return _result;
        }
        private Func<ABPeoplePickerNavigationController, TELREVIK.iOS.Native.AddressBook.ABRecord, int, int, bool> _peoplePickerNavigationController_shouldContinueAfterSelectingPerson_property_identifier__handler { set {
                // Same registration as above, for the four-argument callback that also carries
                // property and identifier.
                UP_ABPeoplePickerNavigationControllerDelegate_set__peoplePickerNavigationController_shouldContinueAfterSelectingPerson_property_identifier__handler(this.Uuid, (value == null ? "" : _CallbackCache._Add(new _CallbackCache.HelperDelegate(_set__peoplePickerNavigationController_shouldContinueAfterSelectingPerson_property_identifier__handler_value_callback), value, this)));
            } //set
        }
        private static object _set__peoplePickerNavigationController_shouldContinueAfterSelectingPerson_property_identifier__handler_value_callback(Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args)
        {
            Func<ABPeoplePickerNavigationController, TELREVIK.iOS.Native.AddressBook.ABRecord, int, int, bool> _callback = _callbackGeneric as Func<ABPeoplePickerNavigationController, TELREVIK.iOS.Native.AddressBook.ABRecord, int, int, bool>;
            ABPeoplePickerNavigationController peoplePicker = _ObjectCache._Create(typeof (ABPeoplePickerNavigationController), args["peoplePicker"] as string) as ABPeoplePickerNavigationController;
            TELREVIK.iOS.Native.AddressBook.ABRecord person = _ObjectCache._Create(typeof (TELREVIK.iOS.Native.AddressBook.ABRecord), args["person"] as string) as TELREVIK.iOS.Native.AddressBook.ABRecord;
            // Convert.ChangeType accepts a boxed number of another numeric type or a numeric
            // string, so a boxed long 3 becomes int 3; a value outside the int range throws
            // OverflowException.
            int property = (int) Convert.ChangeType(args["property"], typeof(int));
            int identifier = (int) Convert.ChangeType(args["identifier"], typeof(int));
            string _result = _Serializer._Serialize((_callback(peoplePicker, person, property, identifier)));
            return _result;
        }
        private Action<ABPeoplePickerNavigationController> _peoplePickerNavigationControllerDidCancel__handler { set {
                // Same registration for the cancel callback, which has no return value.
                UP_ABPeoplePickerNavigationControllerDelegate_set__peoplePickerNavigationControllerDidCancel__handler(this.Uuid, (value == null ? "" : _CallbackCache._Add(new _CallbackCache.HelperDelegate(_set__peoplePickerNavigationControllerDidCancel__handler_value_callback), value, this)));
            } //set
        }
        private static object _set__peoplePickerNavigationControllerDidCancel__handler_value_callback(Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args)
        {
            Action<ABPeoplePickerNavigationController> _callback = _callbackGeneric as Action<ABPeoplePickerNavigationController>;
            ABPeoplePickerNavigationController peoplePicker = _ObjectCache._Create(typeof (ABPeoplePickerNavigationController), args["peoplePicker"] as string) as ABPeoplePickerNavigationController;
            _callback(peoplePicker);
            // Returns null because the cancel callback produces no answer to serialize.
            return null;
        }
#endregion

#region Constructors
        // Class constructor
        static ABPeoplePickerNavigationControllerDelegate()
        {
            // Reading this field forces _PersonalInit's static initialization before the delegate
            // class is used.
            if (_PersonalInit._initialized) {}
        }

        /// <summary>
        /// Creates the native delegate object under the native class name passed to the base
        /// constructor.
        /// </summary>
        public ABPeoplePickerNavigationControllerDelegate() : base(_IosBaseClass._newHelper, "UP_ABPeoplePickerNavigationControllerDelegate") {}
        /// <summary>
        /// Lets a subclass supply its own helper and native class name.
        /// </summary>
        protected ABPeoplePickerNavigationControllerDelegate(_NewHelper helper, string className) : base(helper, className) {}

#endregion

#region Methods
        /// public abstract bool ShouldContinueAfterSelectingPerson (ABPeoplePickerNavigationController peoplePicker, TELREVIK.iOS.Native.AddressBook.ABRecord person)
        public abstract bool ShouldContinueAfterSelectingPerson(ABPeoplePickerNavigationController peoplePicker, TELREVIK.iOS.Native.AddressBook.ABRecord person);

        /// public abstract bool ShouldContinueAfterSelectingPersonWithPropertyAndIdentifier (ABPeoplePickerNavigationController peoplePicker, TELREVIK.iOS.Native.AddressBook.ABRecord person, int property, int identifier)
        public abstract bool ShouldContinueAfterSelectingPersonWithPropertyAndIdentifier(ABPeoplePickerNavigationController peoplePicker, TELREVIK.iOS.Native.AddressBook.ABRecord person, int property, int identifier);

        /// public abstract void DidCancel (ABPeoplePickerNavigationController peoplePicker)
        public abstract void DidCancel(ABPeoplePickerNavigationController peoplePicker);

        /// <summary>
        /// Each pair of assignments first stores the delegate built from an override, then passes
        /// it to the setter property, which registers it with the native side.
        /// </summary>
        protected override void _InitImplementedMethods()
        {
            // The base class's own setup runs before these registrations.
            base._InitImplementedMethods();
            // Creating a delegate from a virtual method on this binds to the most derived
            // override, so the subclass implementation is what gets registered.
            this._peoplePickerNavigationController_shouldContinueAfterSelectingPerson__handler_ref = ShouldContinueAfterSelectingPerson;
            this._peoplePickerNavigationController_shouldContinueAfterSelectingPerson__handler = this._peoplePickerNavigationController_shouldContinueAfterSelectingPerson__handler_ref;
            this._peoplePickerNavigationController_shouldContinueAfterSelectingPerson_property_identifier__handler_ref = ShouldContinueAfterSelectingPersonWithPropertyAndIdentifier;
            this._peoplePickerNavigationController_shouldContinueAfterSelectingPerson_property_identifier__handler = this._peoplePickerNavigationController_shouldContinueAfterSelectingPerson_property_identifier__handler_ref;
            this._peoplePickerNavigationControllerDidCancel__handler_ref = DidCancel;
            // DidCancel is bound as an Action, matching the cast done in the cancel helper.
            this._peoplePickerNavigationControllerDidCancel__handler = this._peoplePickerNavigationControllerDidCancel__handler_ref;
        }
#endregion
    }
}
