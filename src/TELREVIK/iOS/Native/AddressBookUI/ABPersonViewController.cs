/*
 * Wraps a native person view controller as a managed view controller, addressing the native object
 * by a uuid string. Boolean properties pass straight through native entry points. Object
 * properties cross as uuids and come back as wrappers from the object cache, and
 * displayedProperties crosses as a serialized string. The default-action handler is stored on a
 * private nested delegate, which is created on first assignment and installed as the native
 * personViewDelegate. Managed code can therefore decide per tapped property without subclassing
 * the delegate type. SetHighlightedItem forwards a property and identifier pair to the native
 * controller.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.iOS.Native.CoreGraphics;

namespace TELREVIK.iOS.Native.AddressBookUI
{
    /// public class ABPersonViewController : UIViewController
    public class ABPersonViewController : UIViewController
    {
        /// <summary>
        /// Created by the first assignment to shouldPerformDefaultActionForPersonHandler and reused
        /// after that.
        /// </summary>
        private _ABPersonViewControllerDelegate _personViewDelegate;

#region Native Interface
        /// <summary>
        /// Every entry point takes the wrapped controller's uuid as its first argument.
        /// </summary>
        [DllImport("__Internal")]
        protected static extern string UP_ABPersonViewController_get_addressBook(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_ABPersonViewController_set_addressBook(string objUuid, string value);

        /// <summary>
        /// Booleans cross the native boundary directly, without serialization.
        /// </summary>
        [DllImport("__Internal")]
        protected static extern bool UP_ABPersonViewController_get_allowsActions(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_ABPersonViewController_set_allowsActions(string objUuid, bool value);

        [DllImport("__Internal")]
        protected static extern bool UP_ABPersonViewController_get_allowsEditing(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_ABPersonViewController_set_allowsEditing(string objUuid, bool value);

        [DllImport("__Internal")]
        protected static extern string UP_ABPersonViewController_get_displayedPerson(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_ABPersonViewController_set_displayedPerson(string objUuid, string value);

        [DllImport("__Internal")]
        protected static extern string UP_ABPersonViewController_get_displayedProperties(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_ABPersonViewController_set_displayedProperties(string objUuid, string value);

        [DllImport("__Internal")]
        protected static extern string UP_ABPersonViewController_get_personViewDelegate(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_ABPersonViewController_set_personViewDelegate(string objUuid, string value);

        [DllImport("__Internal")]
        protected static extern bool UP_ABPersonViewController_get_shouldShowLinkedPeople(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_ABPersonViewController_set_shouldShowLinkedPeople(string objUuid, bool value);

        /// <summary>
        /// Passes property and identifier as plain ints alongside the uuid.
        /// </summary>
        [DllImport("__Internal")]
        protected static extern void UP_ABPersonViewController_setHighlightedItemForProperty_withIdentifier_(string objUuid, int property, int identifier);
#endregion

#region Constructors and classes registration
        /// <summary>
        /// Builds the wrapper without binding a native object; this constructor sets no uuid.
        /// </summary>
        public ABPersonViewController(_IosBaseClass._NewHelper helper) : base(helper)
        {
        }

        /// <summary>
        /// Binds the wrapper to an existing native controller identified by the given uuid.
        /// </summary>
        public ABPersonViewController(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
        {
            _Init("ABPersonViewController", uuid);
        }

        public ABPersonViewController() : base(_IosBaseClass._newHelper)
        {
            // Allocates a new native controller by class name and receives its uuid.
            string newUuid = _IosBaseClass.UP_NSObject_alloc_init("ABPersonViewController");
            // A null or empty uuid means no native object was created, which leaves the wrapper
            // with a null uuid.
            if (newUuid != null && newUuid.Length > 0) {
                _Init("ABPersonViewController", newUuid);
            } else {
                this._uuid = null;
            }
        }

        // Class constructor
        static ABPersonViewController()
        {
            // Reading the field forces _PersonalInit's static initialization before this class is
            // used.
            if (_PersonalInit._initialized) {}
        }

#endregion

#region Methods
        /// public Func<ABPersonViewController, ABRecord, int, int, bool> shouldPerformDefaultActionForPersonHandler { get; set; }
        public Func<ABPersonViewController, AddressBook.ABRecord, int, int, bool> shouldPerformDefaultActionForPersonHandler
        {
            // Null until a handler has been assigned, since the private delegate is created only
            // then.
            get { return (_personViewDelegate == null ? null : _personViewDelegate._ShouldPerformDefaultActionForPersonHandler); }
            set {
                // Creates the private delegate on the first assignment, even when the assigned
                // value is null.
                if (_personViewDelegate == null) _personViewDelegate = new _ABPersonViewControllerDelegate();
                // Reading personViewDelegate queries the native side, so the private delegate is
                // reinstalled whenever another delegate has replaced it through that property.
                if (personViewDelegate != _personViewDelegate) personViewDelegate = _personViewDelegate;
                // With a null handler, the private delegate answers false for every tapped
                // property.
                _personViewDelegate._ShouldPerformDefaultActionForPersonHandler = value;
            }
        }

        /// public static bool InstancesRespondToSelector (string selectorName)
        public static bool InstancesRespondToSelector(string selectorName)
        {
            // Asks the native runtime whether instances of the native class respond to the named
            // selector.
            return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector("ABPersonViewController", selectorName);
        }

        /// public static bool ClassExists { get; }
        public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }

        /// public virtual void SetHighlightedItem (int property, int identifier)
        public virtual void SetHighlightedItem(int property, int identifier)
        {
            // Forwards both values to the native controller without checking them on the managed
            // side.
            UP_ABPersonViewController_setHighlightedItemForProperty_withIdentifier_(this.Uuid, property, identifier);
        }

#endregion

#region Properties
        /// public virtual ABAddressBook addressBook { get; set; }
        public virtual TELREVIK.iOS.Native.AddressBook.ABAddressBook addressBook
        {
            get {
                string value_uuid = UP_ABPersonViewController_get_addressBook(this.Uuid);
                // Wraps the returned uuid through the object cache; the as cast gives null if the
                // result is not an ABAddressBook.
                return (_ObjectCache._Create(typeof(TELREVIK.iOS.Native.AddressBook.ABAddressBook), value_uuid) as TELREVIK.iOS.Native.AddressBook.ABAddressBook);
            }
            set {
                // A null address book is sent across as an empty uuid string.
                UP_ABPersonViewController_set_addressBook(this.Uuid, (value == null ? "" : value.Uuid));
            }
        }

        /// public virtual bool allowsActions { get; set; }
        public virtual bool allowsActions
        {
            get {
                // Each read goes to the native controller; no value is kept on the managed side.
                return UP_ABPersonViewController_get_allowsActions(this.Uuid);
            }
            set {
                UP_ABPersonViewController_set_allowsActions(this.Uuid, value);
            }
        }

        /// public virtual bool allowsEditing { get; set; }
        public virtual bool allowsEditing
        {
            get {
                return UP_ABPersonViewController_get_allowsEditing(this.Uuid);
            }
            set {
                UP_ABPersonViewController_set_allowsEditing(this.Uuid, value);
            }
        }

        /// public virtual ABRecord displayedPerson { get; set; }
        public virtual TELREVIK.iOS.Native.AddressBook.ABRecord displayedPerson
        {
            get {
                string value_uuid = UP_ABPersonViewController_get_displayedPerson(this.Uuid);
                // Wraps the returned uuid as an ABRecord through the object cache.
                return (_ObjectCache._Create(typeof(TELREVIK.iOS.Native.AddressBook.ABRecord), value_uuid) as TELREVIK.iOS.Native.AddressBook.ABRecord);
            }
            set {
                // A null person is sent across as an empty uuid string.
                UP_ABPersonViewController_set_displayedPerson(this.Uuid, (value == null ? "" : value.Uuid));
            }
        }

        /// public virtual object[] displayedProperties { get; set; }
        public virtual object[] displayedProperties
        {
            get {
                // Deserializes the native string; a value that is not an object array reads as
                // null.
                return _Serializer._Deserialize(UP_ABPersonViewController_get_displayedProperties(this.Uuid)) as object[];
            }
            set {
                // The array is serialized into one string before crossing to native code.
                UP_ABPersonViewController_set_displayedProperties(this.Uuid, _Serializer._Serialize(value));
            }
        }

        /// public virtual ABPersonViewControllerDelegate personViewDelegate { get; set; }
        public virtual ABPersonViewControllerDelegate personViewDelegate
        {
            get {
                string value_uuid = UP_ABPersonViewController_get_personViewDelegate(this.Uuid);
                return (_ObjectCache._Create(typeof(ABPersonViewControllerDelegate), value_uuid) as ABPersonViewControllerDelegate);
            }
            set {
                // Assigning another delegate here replaces the private one natively until the next
                // handler assignment reinstalls it; null is sent as an empty string.
                UP_ABPersonViewController_set_personViewDelegate(this.Uuid, (value == null ? "" : value.Uuid));
            }
        }

        /// public virtual bool shouldShowLinkedPeople { get; set; }
        public virtual bool shouldShowLinkedPeople
        {
            get {
                // Read live from the native controller on each access.
                return UP_ABPersonViewController_get_shouldShowLinkedPeople(this.Uuid);
            }
            set {
                UP_ABPersonViewController_set_shouldShowLinkedPeople(this.Uuid, value);
            }
        }

#endregion

#region Events
        /// <summary>
        /// Backs shouldPerformDefaultActionForPersonHandler; its override forwards the native
        /// callback to the handler stored here.
        /// </summary>
        internal class _ABPersonViewControllerDelegate : AddressBookUI.ABPersonViewControllerDelegate
        {
            internal Func<ABPersonViewController, TELREVIK.iOS.Native.AddressBook.ABRecord, int, int, bool> _ShouldPerformDefaultActionForPersonHandler;

            public override bool ShouldPerformDefaultActionForPerson(ABPersonViewController personViewController, TELREVIK.iOS.Native.AddressBook.ABRecord person, int property, int identifier)
            {
                // Without a handler the answer is false; with one, property and identifier reach
                // the handler unchanged and its result is returned.
                return (_ShouldPerformDefaultActionForPersonHandler != null ? _ShouldPerformDefaultActionForPersonHandler(personViewController, person, property, identifier) : false);
            }
        }
#endregion
    }
}
