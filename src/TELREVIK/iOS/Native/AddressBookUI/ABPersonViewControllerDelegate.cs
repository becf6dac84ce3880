/*
 * Base class for managed implementations of the native person-view delegate protocol, with one
 * abstract callback. _InitImplementedMethods stores a delegate built from the override and
 * registers it through the callback cache, then sends the returned key to the native delegate
 * object. When the native side calls back, a static helper rebuilds the controller, person,
 * property and identifier from an argument dictionary. The helper then calls the override and
 * returns its bool serialized as a string.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.iOS.Native.CoreGraphics;

namespace TELREVIK.iOS.Native.AddressBookUI
{
    public abstract class ABPersonViewControllerDelegate : _IosBaseDelegate
    {
        /// <summary>
        /// Keeps the delegate built from the override referenced by this object while it is
        /// registered with the native side.
        /// </summary>
        private Func<ABPersonViewController, TELREVIK.iOS.Native.AddressBook.ABRecord, int, int, bool> _personViewController_shouldPerformDefaultActionForPerson_property_identifier__handler_ref;

#region Native Interface
        [DllImport("__Internal")]
        protected static extern void UP_ABPersonViewControllerDelegate_set__personViewController_shouldPerformDefaultActionForPerson_property_identifier__handler(string objUuid, string value);

#endregion

#region Private Methods
        private Func<ABPersonViewController, TELREVIK.iOS.Native.AddressBook.ABRecord, int, int, bool> _personViewController_shouldPerformDefaultActionForPerson_property_identifier__handler { set {
                // A null handler sends an empty string; otherwise the callback cache pairs the
                // static helper with the handler and this object, and the key it returns is sent.
                UP_ABPersonViewControllerDelegate_set__personViewController_shouldPerformDefaultActionForPerson_property_identifier__handler(this.Uuid, (value == null ? "" : _CallbackCache._Add(new _CallbackCache.HelperDelegate(_set__personViewController_shouldPerformDefaultActionForPerson_property_identifier__handler_value_callback), value, this)));
            } //set
        }
        /// <summary>
        /// Static helper shared by all instances; the handler arrives as _callbackGeneric and its
        /// arguments are keyed by native parameter name.
        /// </summary>
        private static object _set__personViewController_shouldPerformDefaultActionForPerson_property_identifier__handler_value_callback(Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args)
        {
            Func<ABPersonViewController, TELREVIK.iOS.Native.AddressBook.ABRecord, int, int, bool> _callback = _callbackGeneric as Func<ABPersonViewController, TELREVIK.iOS.Native.AddressBook.ABRecord, int, int, bool>;
            ABPersonViewController personViewController = _ObjectCache._Create(typeof (ABPersonViewController), args["personViewController"] as string) as ABPersonViewController;
            TELREVIK.iOS.Native.AddressBook.ABRecord person = _ObjectCache._Create(typeof (TELREVIK.iOS.Native.AddressBook.ABRecord), args["person"] as string) as TELREVIK.iOS.Native.AddressBook.ABRecord;
            // Convert.ChangeType turns a boxed number of another numeric type into an int, so a
            // boxed long 2 becomes 2; an out-of-range value throws OverflowException.
            int property = (int) Convert.ChangeType(args["property"], typeof(int));
            int identifier = (int) Convert.ChangeType(args["identifier"], typeof(int));
            string _result = _Serializer._Serialize((_callback(personViewController, person, property, identifier)));
            return _result;
        }
#endregion

#region Constructors
        // Class constructor
        static ABPersonViewControllerDelegate()
        {
            // Reading the field forces _PersonalInit's static initialization first.
            if (_PersonalInit._initialized) {}
        }

        /// <summary>
        /// Creates the native delegate object under the class name given to the base constructor.
        /// </summary>
        public ABPersonViewControllerDelegate() : base(_IosBaseClass._newHelper, "UP_ABPersonViewControllerDelegate") {}
        protected ABPersonViewControllerDelegate(_NewHelper helper, string className) : base(helper, className) {}

#endregion

#region Methods
        /// public abstract bool ShouldPerformDefaultActionForPerson (ABPersonViewController personViewController, TELREVIK.iOS.Native.AddressBook.ABRecord person, int property, int identifier)
        public abstract bool ShouldPerformDefaultActionForPerson(ABPersonViewController personViewController, TELREVIK.iOS.Native.AddressBook.ABRecord person, int property, int identifier);

        /// <summary>
        /// Base setup runs first; then the override is bound through virtual dispatch and
        /// registered through the setter property.
        /// </summary>
        protected override void _InitImplementedMethods()
        {
            base._InitImplementedMethods();
            this._personViewController_shouldPerformDefaultActionForPerson_property_identifier__handler_ref = ShouldPerformDefaultActionForPerson;
            this._personViewController_shouldPerformDefaultActionForPerson_property_identifier__handler = this._personViewController_shouldPerformDefaultActionForPerson_property_identifier__handler_ref;
        }
#endregion
    }
}
