/*
 * Wraps a native UIKit image picker controller through a string handle and plugin calls, and turns
 * its delegate callbacks into C# events. Subscribing to DidFinishPickingMediaWithInfo or DidCancel
 * lazily creates one private _UIImagePickerControllerDelegate, installs it as the native delegate,
 * and adds the handler to that object's multicast field. The overrides on that private delegate
 * then raise the events with the picker as sender. Static class methods query device and source
 * availability without needing an instance. Instance properties read and write native state on
 * every access: enums travel as their integer form, and objects travel by handle or as serialized
 * strings.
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
public class UIImagePickerController: UINavigationController
{
    /// <summary>
    /// Carries the info dictionary from a finished pick to the event handlers; the field is
    /// readonly, but the dictionary it holds can still be changed.
    /// </summary>
    public class DidFinishPickingMediaWithInfoEventArgs: EventArgs
    {
        public readonly Dictionary < object, object > info;
        
        public DidFinishPickingMediaWithInfoEventArgs(Dictionary < object, object > info) 
        {
            this.info = info;
        }
    }
    /// <summary>
    /// Bridges the native delegate callbacks to the outer class's events. Because it overrides both
    /// methods, UIImagePickerControllerDelegate._InitImplementedMethods registers both selectors
    /// for it.
    /// </summary>
    internal class _UIImagePickerControllerDelegate: UIImagePickerControllerDelegate
    {
        /// <summary>
        /// Multicast field that the DidFinishPickingMediaWithInfo accessors combine into and remove
        /// from; it is null while no handler is attached.
        /// </summary>
        internal EventHandler < DidFinishPickingMediaWithInfoEventArgs > _DidFinishPickingMediaWithInfoHandlers;
        
        internal EventHandler < EventArgs > _DidCancelHandlers;
        
        public _UIImagePickerControllerDelegate () 
        {
        }
        
        /// <summary>
        /// Wraps info in event args and invokes every attached handler with the picker as sender;
        /// with no handlers attached, the call does nothing.
        /// </summary>
        public override void DidFinishPickingMediaWithInfo (UIImagePickerController picker, Dictionary < object, object > info) 
        {
            if(_DidFinishPickingMediaWithInfoHandlers != null)
                _DidFinishPickingMediaWithInfoHandlers(picker,  new DidFinishPickingMediaWithInfoEventArgs (info));
        }
        
        /// <summary>
        /// Raises DidCancel with EventArgs.Empty, or does nothing when no handler is attached.
        /// </summary>
        public override void DidCancel (UIImagePickerController picker) 
        {
            if(_DidCancelHandlers != null)
                _DidCancelHandlers(picker, EventArgs.Empty);
        }
    }
    
    /// <summary>
    /// These key names match UIKit's image picker info keys and are meant for reading entries from
    /// DidFinishPickingMediaWithInfoEventArgs.info.
    /// </summary>
    public const string EditedImage = "UIImagePickerControllerEditedImage";
    
    public const string ReferenceURL = "UIImagePickerControllerReferenceURL";
    
    public const string MediaType = "UIImagePickerControllerMediaType";
    
    public const string OriginalImage = "UIImagePickerControllerOriginalImage";
    
    public const string MediaURL = "UIImagePickerControllerMediaURL";
    
    public const string MediaMetadata = "UIImagePickerControllerMediaMetadata";
    
    public const string CropRect = "UIImagePickerControllerCropRect";
#region Member Variables
    /// <summary>
    /// Created on the first event subscription and never cleared afterwards; both events share it.
    /// </summary>
    private _UIImagePickerControllerDelegate _Delegate;
#endregion
#region External Methods
    [DllImport ("__Internal")]
    protected extern static string UP_UIImagePickerController_availableCaptureModesForCameraDevice_(uint cameraDevice);
    
    [DllImport ("__Internal")]
    protected extern static string UP_UIImagePickerController_availableMediaTypesForSourceType_(uint sourceType);
    
    [DllImport ("__Internal")]
    protected extern static bool UP_UIImagePickerController_isCameraDeviceAvailable_(uint cameraDevice);
    
    [DllImport ("__Internal")]
    protected extern static bool UP_UIImagePickerController_isFlashAvailableForCameraDevice_(uint cameraDevice);
    
    [DllImport ("__Internal")]
    protected extern static bool UP_UIImagePickerController_isSourceTypeAvailable_(uint sourceType);
    
    [DllImport ("__Internal")]
    protected extern static bool UP_UIImagePickerController_get_allowsEditing(string objUuid);
    
    [DllImport ("__Internal")]
    protected extern static void UP_UIImagePickerController_set_allowsEditing(string objUuid, bool value);
    
    [DllImport ("__Internal")]
    protected extern static bool UP_UIImagePickerController_get_allowsImageEditing(string objUuid);
    
    [DllImport ("__Internal")]
    protected extern static void UP_UIImagePickerController_set_allowsImageEditing(string objUuid, bool value);
    
    [DllImport ("__Internal")]
    protected extern static uint UP_UIImagePickerController_get_cameraCaptureMode(string objUuid);
    
    [DllImport ("__Internal")]
    protected extern static void UP_UIImagePickerController_set_cameraCaptureMode(string objUuid, uint value);
    
    [DllImport ("__Internal")]
    protected extern static uint UP_UIImagePickerController_get_cameraDevice(string objUuid);
    
    [DllImport ("__Internal")]
    protected extern static void UP_UIImagePickerController_set_cameraDevice(string objUuid, uint value);
    
    /// <summary>
    /// Flash mode crosses the boundary as a signed int, unlike the other enums, because UIKit's off
    /// setting is -1.
    /// </summary>
    [DllImport ("__Internal")]
    protected extern static int UP_UIImagePickerController_get_cameraFlashMode(string objUuid);
    
    [DllImport ("__Internal")]
    protected extern static void UP_UIImagePickerController_set_cameraFlashMode(string objUuid, int value);
    
    [DllImport ("__Internal")]
    protected extern static string UP_UIImagePickerController_get_cameraOverlayView(string objUuid);
    
    [DllImport ("__Internal")]
    protected extern static void UP_UIImagePickerController_set_cameraOverlayView(string objUuid, string value);
    
    [DllImport ("__Internal")]
    protected extern static string UP_UIImagePickerController_get_cameraViewTransform(string objUuid);
    
    [DllImport ("__Internal")]
    protected extern static void UP_UIImagePickerController_set_cameraViewTransform(string objUuid, string value);
    
    [DllImport ("__Internal")]
    protected extern static string UP_UIImagePickerController_get_delegate(string objUuid);
    
    [DllImport ("__Internal")]
    protected extern static void UP_UIImagePickerController_set_delegate(string objUuid, string value);
    
    [DllImport ("__Internal")]
    protected extern static string UP_UIImagePickerController_get_mediaTypes(string objUuid);
    
    [DllImport ("__Internal")]
    protected extern static void UP_UIImagePickerController_set_mediaTypes(string objUuid, string value);
    
    [DllImport ("__Internal")]
    protected extern static bool UP_UIImagePickerController_get_showsCameraControls(string objUuid);
    
    [DllImport ("__Internal")]
    protected extern static void UP_UIImagePickerController_set_showsCameraControls(string objUuid, bool value);
    
    [DllImport ("__Internal")]
    protected extern static uint UP_UIImagePickerController_get_sourceType(string objUuid);
    
    [DllImport ("__Internal")]
    protected extern static void UP_UIImagePickerController_set_sourceType(string objUuid, uint value);
    
    [DllImport ("__Internal")]
    protected extern static double UP_UIImagePickerController_get_videoMaximumDuration(string objUuid);
    
    [DllImport ("__Internal")]
    protected extern static void UP_UIImagePickerController_set_videoMaximumDuration(string objUuid, double value);
    
    [DllImport ("__Internal")]
    protected extern static uint UP_UIImagePickerController_get_videoQuality(string objUuid);
    
    [DllImport ("__Internal")]
    protected extern static void UP_UIImagePickerController_set_videoQuality(string objUuid, uint value);
    
    [DllImport ("__Internal")]
    protected extern static bool UP_UIImagePickerController_startVideoCapture(string objUuid);
    
    [DllImport ("__Internal")]
    protected extern static void UP_UIImagePickerController_stopVideoCapture(string objUuid);
    
    [DllImport ("__Internal")]
    protected extern static void UP_UIImagePickerController_takePicture(string objUuid);
#endregion
#region Constructors
    /// <summary>
    /// Attaches no native handle, because _Init is not called here.
    /// </summary>
    public UIImagePickerController(_IosBaseClass._NewHelper helper): base(helper)
    {
    }
    
    /// <summary>
    /// Wraps an existing native picker by its handle without allocating a new one.
    /// </summary>
    public UIImagePickerController(_IosBaseClass._NewHelper helper, string uuid): base(helper)
    {
        _Init("UIImagePickerController", uuid);
    }
    
    public UIImagePickerController(): base(_IosBaseClass._newHelper)
    {
        string uuid = TELREVIK.iOS.Native.Internals._IosBaseClass.UP_NSObject_alloc_init("UIImagePickerController");
        // On a null or empty handle, _uuid is set to null and _Init is not called.
        if((uuid != null) && (uuid.Length > 0))
        {
            _Init("UIImagePickerController", uuid);
        }
        else
        {
            this._uuid = null;
        }
    }
    
    static UIImagePickerController()
    {
        if(_CoreInit._initialized)
        {
        }
    }
#endregion
#region Events
    /// <summary>
    /// Subscribing replaces whatever native delegate was set before, including one assigned through
    /// Delegate, with the shared private delegate.
    /// </summary>
    public event EventHandler < DidFinishPickingMediaWithInfoEventArgs > DidFinishPickingMediaWithInfo
    {
            add
            {
                if(_Delegate == null)
                    _Delegate = new _UIImagePickerControllerDelegate();

                // The Delegate getter makes a native call and looks the wrapper up through
                // _ObjectCache on every read; the assignment happens only when the object it
                // returns is not _Delegate.
                if(Delegate != _Delegate)
                    Delegate = _Delegate;

                _Delegate._DidFinishPickingMediaWithInfoHandlers += value;
            }
            remove
            {
                // Removing the last handler leaves _Delegate installed on the native picker; the
                // null check in its override then skips the call.
                if(_Delegate != null)
                    _Delegate._DidFinishPickingMediaWithInfoHandlers -= value;
            }
    }
    
    public event EventHandler < EventArgs > DidCancel
    {
            add
            {
                if(_Delegate == null)
                    _Delegate = new _UIImagePickerControllerDelegate();

                // Same installation step as the other event, so whichever event is subscribed
                // first installs the shared delegate.
                if(Delegate != _Delegate)
                    Delegate = _Delegate;

                _Delegate._DidCancelHandlers += value;
            }
            remove
            {
                if(_Delegate != null)
                    _Delegate._DidCancelHandlers -= value;
            }
    }
#endregion
#region Class Methods
    public new static bool InstancesRespondToSelector(string selectorName)
    {
        // Asks the native runtime whether UIImagePickerController instances respond to the
        // selector; it hides the NSObject version so the class name stays fixed.
        return NSObject.UP_NSObject_instancesRespondToSelector("UIImagePickerController", selectorName);
    }
    
    public static bool ClassExists
    {
        get
        {
               // True when instances answer init, which is taken as a sign that the native class
               // is available.
               return InstancesRespondToSelector("init");
        }
    }
    
    public static object[] AvailableCaptureModes(UIImagePickerControllerCameraDevice cameraDevice)
    {
        object[] ret;
        // The native result is a serialized string; if it does not deserialize to an object array,
        // the as cast makes the result null.
        ret = _Serializer._Deserialize(UP_UIImagePickerController_availableCaptureModesForCameraDevice_((uint)cameraDevice)) as object[];
        return ret;
    }
    
    public static object[] AvailableMediaTypes(UIImagePickerControllerSourceType sourceType)
    {
        object[] ret;
        // Same pattern, here for the media types offered by the given source type.
        ret = _Serializer._Deserialize(UP_UIImagePickerController_availableMediaTypesForSourceType_((uint)sourceType)) as object[];
        return ret;
    }
    
    public static bool IsCameraDeviceAvailable(UIImagePickerControllerCameraDevice cameraDevice)
    {
        bool ret;
        ret = UP_UIImagePickerController_isCameraDeviceAvailable_((uint)cameraDevice);
        return ret;
    }
    
    public static bool IsFlashAvailable(UIImagePickerControllerCameraDevice cameraDevice)
    {
        bool ret;
        ret = UP_UIImagePickerController_isFlashAvailableForCameraDevice_((uint)cameraDevice);
        return ret;
    }
    
    /// <summary>
    /// Check this before setting sourceType, because UIKit raises an exception for a source that is
    /// not available.
    /// </summary>
    public static bool IsSourceTypeAvailable(UIImagePickerControllerSourceType sourceType)
    {
        bool ret;
        ret = UP_UIImagePickerController_isSourceTypeAvailable_((uint)sourceType);
        return ret;
    }
#endregion
#region Methods
    public virtual bool allowsEditing
    {
        get
        {
            bool ret;
            ret = UP_UIImagePickerController_get_allowsEditing(Uuid);
            return ret;
        }
        set
        {
            UP_UIImagePickerController_set_allowsEditing(Uuid, value);
        }
    }
    
    public virtual bool allowsImageEditing
    {
        get
        {
            bool ret;
            ret = UP_UIImagePickerController_get_allowsImageEditing(Uuid);
            return ret;
        }
        set
        {
            UP_UIImagePickerController_set_allowsImageEditing(Uuid, value);
        }
    }
    
    /// <summary>
    /// Enum values pass as uint in both directions, and an out-of-range native value is cast
    /// through unchanged.
    /// </summary>
    public virtual UIImagePickerControllerCameraCaptureMode cameraCaptureMode
    {
        get
        {
            UIImagePickerControllerCameraCaptureMode ret;
            uint _enumInt = UP_UIImagePickerController_get_cameraCaptureMode(Uuid);
            ret = (UIImagePickerControllerCameraCaptureMode)_enumInt;
            return ret;
        }
        set
        {
            UP_UIImagePickerController_set_cameraCaptureMode(Uuid, (uint)value);
        }
    }
    
    public virtual UIImagePickerControllerCameraDevice cameraDevice
    {
        get
        {
            UIImagePickerControllerCameraDevice ret;
            uint _enumInt = UP_UIImagePickerController_get_cameraDevice(Uuid);
            ret = (UIImagePickerControllerCameraDevice)_enumInt;
            return ret;
        }
        set
        {
            UP_UIImagePickerController_set_cameraDevice(Uuid, (uint)value);
        }
    }
    
    public virtual UIImagePickerControllerCameraFlashMode cameraFlashMode
    {
        get
        {
            UIImagePickerControllerCameraFlashMode ret;
            int _enumInt = UP_UIImagePickerController_get_cameraFlashMode(Uuid);
            ret = (UIImagePickerControllerCameraFlashMode)_enumInt;
            return ret;
        }
        set
        {
            UP_UIImagePickerController_set_cameraFlashMode(Uuid, (int)value);
        }
    }
    
    /// <summary>
    /// A null view is sent as an empty handle, and reads wrap the returned handle through
    /// _ObjectCache.
    /// </summary>
    public virtual UIView cameraOverlayView
    {
        get
        {
            UIView ret;
            string _ret = UP_UIImagePickerController_get_cameraOverlayView(Uuid);
            ret = _ObjectCache._Create(typeof(UIView), _ret) as UIView;
            return ret;
        }
        set
        {
            UP_UIImagePickerController_set_cameraOverlayView(Uuid, ((value == null) ? "" : value.Uuid));
        }
    }
    
    /// <summary>
    /// The transform crosses the boundary as a serialized string and is unboxed as a Unity
    /// Matrix4x4; that cast throws if deserialization yields null or any other type.
    /// </summary>
    public virtual Matrix4x4 cameraViewTransform
    {
        get
        {
            Matrix4x4 ret;
            ret = (Matrix4x4)_Serializer._Deserialize(UP_UIImagePickerController_get_cameraViewTransform(Uuid));
            return ret;
        }
        set
        {
            UP_UIImagePickerController_set_cameraViewTransform(Uuid, _Serializer._Serialize(value));
        }
    }
    
    /// <summary>
    /// Setting this directly displaces the private delegate the events rely on, so handlers stop
    /// firing until a new event subscription reinstalls _Delegate.
    /// </summary>
    public virtual UIImagePickerControllerDelegate Delegate
    {
        get
        {
            UIImagePickerControllerDelegate ret;
            string _ret = UP_UIImagePickerController_get_delegate(Uuid);
            ret = _ObjectCache._Create(typeof(UIImagePickerControllerDelegate), _ret) as UIImagePickerControllerDelegate;
            return ret;
        }
        set
        {
            // A null value is sent as an empty handle string.
            UP_UIImagePickerController_set_delegate(Uuid, ((value == null) ? "" : value.Uuid));
        }
    }
    
    /// <summary>
    /// Sent and read as a serialized string; a read that does not yield an object array returns
    /// null.
    /// </summary>
    public virtual object[] mediaTypes
    {
        get
        {
            object[] ret;
            ret = _Serializer._Deserialize(UP_UIImagePickerController_get_mediaTypes(Uuid)) as object[];
            return ret;
        }
        set
        {
            UP_UIImagePickerController_set_mediaTypes(Uuid, _Serializer._Serialize(value));
        }
    }
    
    public virtual bool showsCameraControls
    {
        get
        {
            bool ret;
            ret = UP_UIImagePickerController_get_showsCameraControls(Uuid);
            return ret;
        }
        set
        {
            UP_UIImagePickerController_set_showsCameraControls(Uuid, value);
        }
    }
    
    public virtual UIImagePickerControllerSourceType sourceType
    {
        get
        {
            UIImagePickerControllerSourceType ret;
            uint _enumInt = UP_UIImagePickerController_get_sourceType(Uuid);
            ret = (UIImagePickerControllerSourceType)_enumInt;
            return ret;
        }
        set
        {
            UP_UIImagePickerController_set_sourceType(Uuid, (uint)value);
        }
    }
    
    /// <summary>
    /// The duration is in seconds, as a double.
    /// </summary>
    public virtual double videoMaximumDuration
    {
        get
        {
            double ret;
            ret = UP_UIImagePickerController_get_videoMaximumDuration(Uuid);
            return ret;
        }
        set
        {
            UP_UIImagePickerController_set_videoMaximumDuration(Uuid, value);
        }
    }
    
    public virtual UIImagePickerControllerQualityType videoQuality
    {
        get
        {
            UIImagePickerControllerQualityType ret;
            uint _enumInt = UP_UIImagePickerController_get_videoQuality(Uuid);
            ret = (UIImagePickerControllerQualityType)_enumInt;
            return ret;
        }
        set
        {
            UP_UIImagePickerController_set_videoQuality(Uuid, (uint)value);
        }
    }
    
    /// <summary>
    /// Returns the native result, which is false when capture could not start.
    /// </summary>
    public virtual bool StartVideoCapture()
    {
        bool ret;
        ret = UP_UIImagePickerController_startVideoCapture(Uuid);
        return ret;
    }
    
    public virtual void StopVideoCapture()
    {
        UP_UIImagePickerController_stopVideoCapture(Uuid);
    }
    
    /// <summary>
    /// Triggers a capture; the result arrives through the native delegate, which is the path the
    /// DidFinishPickingMediaWithInfo event listens on.
    /// </summary>
    public virtual void TakePicture()
    {
        UP_UIImagePickerController_takePicture(Uuid);
    }
#endregion
}
} // namespace TELREVIK.iOS.Native.UIKit
