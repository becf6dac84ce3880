/*
 * Wraps a native people-picker navigation controller as a managed object, addressing the native
 * object by a uuid string. Property accessors call native entry points with that uuid. Objects go
 * in as uuids and come back as managed wrappers built by the object cache. The two handler
 * properties and the DidCancel event are stored on one private nested delegate. That delegate is
 * created on first use and installed as the native peoplePickerDelegate, so managed code can react
 * to picker callbacks without subclassing the delegate type.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.iOS.Native.CoreGraphics;

namespace TELREVIK.iOS.Native.AddressBookUI
{
    /// public class ABPeoplePickerNavigationController : UINavigationController
    public class ABPeoplePickerNavigationController : UINavigationController
    {
        /// <summary>
        /// Created by the first handler assignment or DidCancel subscription and reused after that;
        /// it holds every handler this wrapper registers.
        /// </summary>
        private _ABPeoplePickerNavigationControllerDelegate _peoplePickerDelegate;

#region Native Interface
        /// <summary>
        /// Each native entry point takes the wrapped object's uuid as its first argument;
        /// object-valued properties cross as uuid strings and the array property as a serialized
        /// string.
        /// </summary>
        [DllImport("__Internal")]
        protected static extern string UP_ABPeoplePickerNavigationController_get_addressBook(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_ABPeoplePickerNavigationController_set_addressBook(string objUuid, string value);

        [DllImport("__Internal")]
        protected static extern string UP_ABPeoplePickerNavigationController_get_displayedProperties(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_ABPeoplePickerNavigationController_set_displayedProperties(string objUuid, string value);

        [DllImport("__Internal")]
        protected static extern string UP_ABPeoplePickerNavigationController_get_peoplePickerDelegate(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_ABPeoplePickerNavigationController_set_peoplePickerDelegate(string objUuid, string value);

#endregion

#region Constructors and classes registration
        /// <summary>
        /// Builds the wrapper without binding a native object; this constructor never calls _Init,
        /// so it sets no uuid.
        /// </summary>
        public ABPeoplePickerNavigationController(_IosBaseClass._NewHelper helper) : base(helper)
        {
        }

        /// <summary>
        /// Binds the wrapper to an existing native object identified by the given uuid.
        /// </summary>
        public ABPeoplePickerNavigationController(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
        {
            _Init("ABPeoplePickerNavigationController", uuid);
        }

        public ABPeoplePickerNavigationController() : base(_IosBaseClass._newHelper)
        {
            // Allocates and initializes a new native object by class name and receives its uuid.
            string newUuid = _IosBaseClass.UP_NSObject_alloc_init("ABPeoplePickerNavigationController");
            // A null or empty uuid means no native object was created, so the wrapper keeps a null
            // uuid instead of being initialized.
            if (newUuid != null && newUuid.Length > 0) {
                _Init("ABPeoplePickerNavigationController", newUuid);
            } else {
                this._uuid = null;
            }
        }

        // Class constructor
        static ABPeoplePickerNavigationController()
        {
            // Reading this static field makes the runtime initialize _PersonalInit before this
            // class is first used; the empty body is deliberate.
            if (_PersonalInit._initialized) {}
        }

#endregion

#region Methods
        /// public event EventHandler<EventArgs> DidCancel
        public event EventHandler<EventArgs> DidCancel
        {
            add {
                // Creates the shared private delegate on the first subscription.
                if (_peoplePickerDelegate == null) _peoplePickerDelegate = new _ABPeoplePickerNavigationControllerDelegate();
                // The getter asks the native side for its current delegate, so this reinstalls the
                // private delegate whenever a different one was assigned through
                // peoplePickerDelegate since the last handler change.
                if (peoplePickerDelegate != _peoplePickerDelegate) peoplePickerDelegate = _peoplePickerDelegate;
                _peoplePickerDelegate._DidCancelHandlers += value;
            }
            remove {
                // Removing a handler only unsubscribes it; the private delegate stays installed on
                // the native side even when no handlers remain.
                if (_peoplePickerDelegate != null) _peoplePickerDelegate._DidCancelHandlers -= value;
            }
        }

        /// public Func<ABPeoplePickerNavigationController, ABRecord, bool> shouldContinueAfterSelectingPersonHandler { get; set; }
        public Func<ABPeoplePickerNavigationController, AddressBook.ABRecord, bool> shouldContinueAfterSelectingPersonHandler
        {
            // Reads null until some handler has been assigned, because the private delegate does
            // not exist before then.
            get { return (_peoplePickerDelegate == null ? null : _peoplePickerDelegate._ShouldContinueAfterSelectingPersonHandler); }
            set {
                // Assigning even a null handler creates and installs the private delegate, which
                // then answers true for every selection.
                if (_peoplePickerDelegate == null) _peoplePickerDelegate = new _ABPeoplePickerNavigationControllerDelegate();
                if (peoplePickerDelegate != _peoplePickerDelegate) peoplePickerDelegate = _peoplePickerDelegate;
                _peoplePickerDelegate._ShouldContinueAfterSelectingPersonHandler = value;
            }
        }

        /// public Func<ABPeoplePickerNavigationController, ABRecord, int, int, bool> shouldContinueAfterSelectingPersonWithPropertyAndIdentifierHandler { get; set; }
        public Func<ABPeoplePickerNavigationController, AddressBook.ABRecord, int, int, bool> shouldContinueAfterSelectingPersonWithPropertyAndIdentifierHandler
        {
            get { return (_peoplePickerDelegate == null ? null : _peoplePickerDelegate._ShouldContinueAfterSelectingPersonWithPropertyAndIdentifierHandler); }
            set {
                if (_peoplePickerDelegate == null) _peoplePickerDelegate = new _ABPeoplePickerNavigationControllerDelegate();
                if (peoplePickerDelegate != _peoplePickerDelegate) peoplePickerDelegate = _peoplePickerDelegate;
                _peoplePickerDelegate._ShouldContinueAfterSelectingPersonWithPropertyAndIdentifierHandler = value;
            }
        }

        /// public static bool InstancesRespondToSelector (string selectorName)
        public static bool InstancesRespondToSelector(string selectorName)
        {
            // Asks the native runtime whether instances of the native class respond to the named
            // selector.
            return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector("ABPeoplePickerNavigationController", selectorName);
        }

        /// public static bool ClassExists { get; }
        public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }
#endregion

#region Properties
        /// public virtual ABAddressBook addressBook { get; set; }
        public virtual AddressBook.ABAddressBook addressBook
        {
            get {
                string value_uuid = UP_ABPeoplePickerNavigationController_get_addressBook(this.Uuid);
                // Turns the uuid returned by the native side into a managed wrapper; the as cast
                // yields null if the cached object is not an ABAddressBook.
                return (_ObjectCache._Create(typeof(AddressBook.ABAddressBook), value_uuid) as AddressBook.ABAddressBook);
            }
            set {
                // A null address book is sent across as an empty uuid string.
                UP_ABPeoplePickerNavigationController_set_addressBook(this.Uuid, (value == null ? "" : value.Uuid));
            }
        }

        /// public virtual object[] displayedProperties { get; set; }
        public virtual object[] displayedProperties
        {
            get {
                // The native value arrives as one serialized string; if it does not deserialize to
                // an object array, the as cast makes the result null.
                return _Serializer._Deserialize(UP_ABPeoplePickerNavigationController_get_displayedProperties(this.Uuid)) as object[];
            }
            set {
                UP_ABPeoplePickerNavigationController_set_displayedProperties(this.Uuid, _Serializer._Serialize(value));
            }
        }

        /// public virtual ABPeoplePickerNavigationControllerDelegate peoplePickerDelegate { get; set; }
        public virtual ABPeoplePickerNavigationControllerDelegate peoplePickerDelegate
        {
            get {
                string value_uuid = UP_ABPeoplePickerNavigationController_get_peoplePickerDelegate(this.Uuid);
                return (_ObjectCache._Create(typeof(ABPeoplePickerNavigationControllerDelegate), value_uuid) as ABPeoplePickerNavigationControllerDelegate);
            }
            set {
                // Assigning another delegate here replaces the private one natively until the next
                // handler change reinstalls it; null is sent as an empty string.
                UP_ABPeoplePickerNavigationController_set_peoplePickerDelegate(this.Uuid, (value == null ? "" : value.Uuid));
            }
        }

#endregion

#region Events
        /// <summary>
        /// Backs the handler properties and the DidCancel event; each override forwards the native
        /// callback to the handler stored here.
        /// </summary>
        internal class _ABPeoplePickerNavigationControllerDelegate : AddressBookUI.ABPeoplePickerNavigationControllerDelegate
        {
            internal Func<ABPeoplePickerNavigationController, AddressBook.ABRecord, bool> _ShouldContinueAfterSelectingPersonHandler;
            internal Func<ABPeoplePickerNavigationController, AddressBook.ABRecord, int, int, bool> _ShouldContinueAfterSelectingPersonWithPropertyAndIdentifierHandler;
            internal EventHandler<EventArgs> _DidCancelHandlers;

            public override bool ShouldContinueAfterSelectingPerson(ABPeoplePickerNavigationController peoplePicker, AddressBook.ABRecord person)
            {
                // With no handler set, the picker is told to continue: a person selection then
                // returns true.
                return (_ShouldContinueAfterSelectingPersonHandler != null ? _ShouldContinueAfterSelectingPersonHandler(peoplePicker, person) : true);
            }
            public override bool ShouldContinueAfterSelectingPersonWithPropertyAndIdentifier(ABPeoplePickerNavigationController peoplePicker, AddressBook.ABRecord person, int property, int identifier)
            {
                // Also defaults to true when no handler is set; property and identifier reach the
                // handler unchanged.
                return (_ShouldContinueAfterSelectingPersonWithPropertyAndIdentifierHandler != null ? _ShouldContinueAfterSelectingPersonWithPropertyAndIdentifierHandler(peoplePicker, person, property, identifier) : true);
            }
            public override void DidCancel(ABPeoplePickerNavigationController peoplePicker)
            {
                // Subscribers receive EventArgs.Empty; with no subscribers the cancel is ignored.
                if (_DidCancelHandlers != null) _DidCancelHandlers(peoplePicker, EventArgs.Empty);
            }
        }
#endregion
    }
}
