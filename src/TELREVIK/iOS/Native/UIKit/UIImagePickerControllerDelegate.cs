/*
 * Base class for the image picker delegate: the base constructor creates a native object under the
 * given class name, and subclasses override DidFinishPickingMediaWithInfo and DidCancel to receive
 * callbacks. _InitImplementedMethods uses reflection to find which of the two a subclass
 * overrides. It registers a handler for each override and reports the matching Objective-C
 * selectors as implemented through UP_ProtocolBase_add_optionals. Each handler goes to
 * _CallbackCache together with a static dispatcher, which turns the native arguments back into a
 * picker wrapper and a dictionary before invoking it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UnityEngine;
using TELREVIK.Utils;
using TELREVIK;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;
namespace TELREVIK.iOS.Native.UIKit
{
public class UIImagePickerControllerDelegate: _IosBaseDelegate
{
#region Member Variables
    /// <summary>
    /// Holds the delegate handed to the write-only property below, which has no backing field of
    /// its own.
    /// </summary>
    private Action < UIImagePickerController, Dictionary < object, object > > _imagePickerController_didFinishPickingMediaWithInfo__handler_ref;
    
    private Action < UIImagePickerController > _imagePickerControllerDidCancel__handler_ref;
#endregion
#region External Methods
    [DllImport ("__Internal")]
    protected extern static void UP_UIImagePickerControllerDelegate_set__imagePickerController_didFinishPickingMediaWithInfo__handler(string objUuid, string value);
    
    [DllImport ("__Internal")]
    protected extern static void UP_UIImagePickerControllerDelegate_set__imagePickerControllerDidCancel__handler(string objUuid, string value);
#endregion
#region Constructors
    /// <summary>
    /// The string names the native class to create for this delegate; subclasses can choose another
    /// one through the protected constructor.
    /// </summary>
    public UIImagePickerControllerDelegate(): base(_IosBaseClass._newHelper, "UP_UIImagePickerControllerDelegate")
    {
    }
    
    protected UIImagePickerControllerDelegate(_IosBaseClass._NewHelper helper, string className): base(helper, className)
    {
    }
    
    static UIImagePickerControllerDelegate()
    {
        if(_CoreInit._initialized)
        {
        }
    }
    
    /// <summary>
    /// A delegate built from a virtual method binds to the most derived override, so DeclaringType
    /// differs from this base type only when a subclass overrides the method. For example, a
    /// subclass that overrides only DidCancel adds just imagePickerControllerDidCancel:.
    /// </summary>
    protected override void _InitImplementedMethods()
    {
        base._InitImplementedMethods();
        Type baseType = typeof(UIImagePickerControllerDelegate);
        List<string> implementedMethods = new List<string>();
        if(new Action < UIImagePickerController, Dictionary < object, object > >(DidFinishPickingMediaWithInfo).Method.DeclaringType != baseType)
        {
            _imagePickerController_didFinishPickingMediaWithInfo__handler_ref = new Action < UIImagePickerController, Dictionary < object, object > >(DidFinishPickingMediaWithInfo);
            _imagePickerController_didFinishPickingMediaWithInfo__handler = _imagePickerController_didFinishPickingMediaWithInfo__handler_ref;
            implementedMethods.Add("imagePickerController:didFinishPickingMediaWithInfo:");
        }
        
        if(new Action < UIImagePickerController >(DidCancel).Method.DeclaringType != baseType)
        {
            _imagePickerControllerDidCancel__handler_ref = new Action < UIImagePickerController >(DidCancel);
            _imagePickerControllerDidCancel__handler = _imagePickerControllerDidCancel__handler_ref;
            implementedMethods.Add("imagePickerControllerDidCancel:");
        }
        
        // When nothing is overridden, nothing is reported to the native side.
        if(implementedMethods.Count > 0)
        {
            UP_ProtocolBase_add_optionals(Uuid, _Serializer._Serialize(implementedMethods));
        }
    }
#endregion
#region Methods
    /// <summary>
    /// Left empty so that a subclass which does not override it registers no handler for this
    /// selector.
    /// </summary>
    public virtual void DidFinishPickingMediaWithInfo(UIImagePickerController picker, Dictionary < object, object > info)
    {
    }
    
    public virtual void DidCancel(UIImagePickerController picker)
    {
    }

        private Action < UIImagePickerController, Dictionary < object, object > > _imagePickerController_didFinishPickingMediaWithInfo__handler
        {
            set
            {
                // A null value sends an empty string; otherwise the delegate, the static
                // dispatcher and this instance go to _CallbackCache, and the string it returns is
                // passed to the native setter.
                UP_UIImagePickerControllerDelegate_set__imagePickerController_didFinishPickingMediaWithInfo__handler(Uuid, value == null? "": _CallbackCache._Add(_set__imagePickerController_didFinishPickingMediaWithInfo__handler_value_callback, value, this));
            }
        }

        /// <summary>
        /// Reads args["picker"] as a handle and args["info"] as serialized data; the dictionary
        /// indexer throws if either key is missing. Returns null because the callback produces no
        /// result.
        /// </summary>
        static private object _set__imagePickerController_didFinishPickingMediaWithInfo__handler_value_callback(Delegate _callbackGeneric, Dictionary <string, object> args)
        {
            Action <UIImagePickerController, Dictionary < object, object >> callback = _callbackGeneric as Action <UIImagePickerController, Dictionary<object, object>>;
            UIImagePickerController picker;
            picker = _ObjectCache._Create(typeof(UIImagePickerController), args["picker"] as string) as UIImagePickerController;
            Dictionary<object, object> info;
            info = _Serializer._Deserialize(args["info"]) as Dictionary<object, object>;
            callback(picker, info);
            return null;
        }

        private Action < UIImagePickerController > _imagePickerControllerDidCancel__handler
        {
            set
            {
                UP_UIImagePickerControllerDelegate_set__imagePickerControllerDidCancel__handler(Uuid, value == null? "": _CallbackCache._Add(_set__imagePickerControllerDidCancel__handler_value_callback, value, this));
            }
        }

        /// <summary>
        /// Works like the dispatcher above, but with only the picker argument.
        /// </summary>
        static private object _set__imagePickerControllerDidCancel__handler_value_callback(Delegate _callbackGeneric, Dictionary <string, object> args)
        {
            Action <UIImagePickerController> callback = _callbackGeneric as Action <UIImagePickerController>;
            UIImagePickerController picker;
            picker = _ObjectCache._Create(typeof(UIImagePickerController), args["picker"] as string) as UIImagePickerController;
            callback(picker);
            return null;
        }
#endregion
}
} // namespace TELREVIK.iOS.Native.UIKit
