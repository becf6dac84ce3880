/*
 * Wraps a native UIKit image that lives on the iOS side and is reached only through a string
 * handle (Uuid) passed to plugin functions linked into the app binary. Each constructor asks the
 * native side to allocate an image and calls _Init with the returned handle, or leaves _uuid null
 * when the handle comes back null or empty. Getters and encoders pass Uuid to a native call and
 * turn the returned string into a value through _Serializer, or into a wrapper object through
 * _ObjectCache. Conversions to and from byte arrays and Unity textures go through the NSData and
 * CGImage wrappers.
 */
using System.Runtime.InteropServices;
using UnityEngine;
using TELREVIK.Utils;
using TELREVIK;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.iOS.Native.CoreGraphics;
namespace TELREVIK.iOS.Native.UIKit
{
public class UIImage: NSObject
{
#region Member Variables
#endregion
#region External Methods
    [DllImport ("__Internal")]
    protected extern static string UP_UIImage_get_size(string objUuid);
    
    [DllImport ("__Internal")]
    protected extern static int UP_UIImage_get_imageOrientation(string objUuid);
    
    [DllImport ("__Internal")]
    protected extern static string UP_UIImage_get_CGImage(string objUuid);
    
    [DllImport ("__Internal")]
    protected extern static string UP_UIImage_alloc_initWithData_(string className, string data);
    
    [DllImport ("__Internal")]
    protected extern static string UP_UIImage_alloc_initWithContentsOfFile_(string className, string path);
    
    [DllImport ("__Internal")]
    protected extern static string UP_UIImage_alloc_initWithCGImage_(string className, string cgImage);
    
    [DllImport ("__Internal")]
    protected extern static string UP_UIImage_alloc_initWithCGImage_scale_orientation_(string className, string cgImage, float scale, int orientation);
    
    [DllImport ("__Internal")]
    protected extern static string UP_UIImage_alloc_initWithData_scale_(string className, string data, float scale);
    
    [DllImport ("__Internal")]
    protected extern static string UP_UIImage_UIImageJPEGRepresentation(string image, float compressionQuality);
    
    [DllImport ("__Internal")]
    protected extern static string UP_UIImage_UIImagePNGRepresentation(string image);
#endregion
#region Constructors
    /// <summary>
    /// Attaches no native handle, because _Init is not called here.
    /// </summary>
    public UIImage(_IosBaseClass._NewHelper helper): base(helper)
    {
    }
    
    /// <summary>
    /// Wraps an existing native image whose handle is already known, without allocating a new one.
    /// </summary>
    public UIImage(_IosBaseClass._NewHelper helper, string uuid): base(helper)
    {
        _Init("UIImage", uuid);
    }
    
    public UIImage(): base(_IosBaseClass._newHelper)
    {
        string uuid = TELREVIK.iOS.Native.Internals._IosBaseClass.UP_NSObject_alloc_init("UIImage");
        // A null or empty handle means the native allocation gave nothing back, so _uuid is set to
        // null instead of calling _Init; the other constructors follow the same rule.
        if((uuid != null) && (uuid.Length > 0))
        {
            _Init("UIImage", uuid);
        }
        else
        {
            this._uuid = null;
        }
    }
    
    public UIImage(NSData data): base(_IosBaseClass._newHelper)
    {
        // A null NSData is sent as an empty handle string rather than as null.
        string uuid = UP_UIImage_alloc_initWithData_("UIImage", ((data == null) ? "" : data.Uuid));
        if((uuid != null) && (uuid.Length > 0))
        {
            _Init("UIImage", uuid);
        }
        else
        {
            this._uuid = null;
        }
    }
    
    public UIImage(string path): base(_IosBaseClass._newHelper)
    {
        // path goes to the native side unchanged, including when it is null.
        string uuid = UP_UIImage_alloc_initWithContentsOfFile_("UIImage", path);
        if((uuid != null) && (uuid.Length > 0))
        {
            _Init("UIImage", uuid);
        }
        else
        {
            this._uuid = null;
        }
    }
    
    public UIImage(CGImage cgImage): base(_IosBaseClass._newHelper)
    {
        string uuid = UP_UIImage_alloc_initWithCGImage_("UIImage", ((cgImage == null) ? "" : cgImage.Uuid));
        if((uuid != null) && (uuid.Length > 0))
        {
            _Init("UIImage", uuid);
        }
        else
        {
            this._uuid = null;
        }
    }
    
    public UIImage(CGImage cgImage, float scale, UIImageOrientation orientation): base(_IosBaseClass._newHelper)
    {
        // The orientation enum crosses the boundary as its int value.
        string uuid = UP_UIImage_alloc_initWithCGImage_scale_orientation_("UIImage", ((cgImage == null) ? "" : cgImage.Uuid), scale, (int)orientation);
        if((uuid != null) && (uuid.Length > 0))
        {
            _Init("UIImage", uuid);
        }
        else
        {
            this._uuid = null;
        }
    }
    
    public UIImage(NSData data, float scale): base(_IosBaseClass._newHelper)
    {
        string uuid = UP_UIImage_alloc_initWithData_scale_("UIImage", ((data == null) ? "" : data.Uuid), scale);
        if((uuid != null) && (uuid.Length > 0))
        {
            _Init("UIImage", uuid);
        }
        else
        {
            this._uuid = null;
        }
    }
    
    static UIImage()
    {
        if(_CoreInit._initialized)
        {
        }
    }
#endregion
#region Class Methods
    /// <summary>
    /// Returns null when NSData.FromByteArray yields null; otherwise the bytes are decoded natively
    /// as image data.
    /// </summary>
    public static UIImage FromByteArray(byte [] data)
    {
        NSData _nsData = NSData.FromByteArray(data);
        if(_nsData == null)
        {
            return null;
        }
        
        return new UIImage(_nsData);
    }
    
    /// <summary>
    /// Encodes through PNGRepresentation, so the bytes are PNG whatever format the image was built
    /// from.
    /// </summary>
    public byte [] ToByteArray()
    {
        NSData _pngData = PNGRepresentation();
        return _pngData.ToByteArray();
    }
    
    public static UIImage FromTexture2D(Texture2D texture)
    {
        CGImage _cgImage = CGImage.FromTexture2D(texture);
        if(_cgImage != null)
        {
            return new UIImage(_cgImage);
        }
        
        return null;
    }
    
    public Texture2D ToTexture2D()
    {
        // CGImage here resolves to the instance property, so each call fetches the native CGImage
        // again before converting it to a texture.
        return CGImage.ToTexture2D();
    }
    
    /// <summary>
    /// Takes the same route as ToTexture2D but writes into the given texture; the bool comes
    /// straight from CGImage.CopyToTexture2D.
    /// </summary>
    public bool CopyToTexture2D(Texture2D texture)
    {
        return CGImage.CopyToTexture2D(texture);
    }
    
    public new static bool InstancesRespondToSelector(string selectorName)
    {
        return NSObject.UP_NSObject_instancesRespondToSelector("UIImage", selectorName);
    }
    
    /// <summary>
    /// Probes whether instances of the native class answer init, which serves as a run-time test
    /// that the class exists.
    /// </summary>
    public static bool ClassExists
    {
        get
        {
               return InstancesRespondToSelector("init");
        }
    }
#endregion
#region Methods
    public virtual Size size
    {
        get
        {
            Size ret;
            // The native getter returns the size as a serialized string, which _Serializer turns
            // back into a Size.
            ret = (Size)_Serializer._Deserialize(UP_UIImage_get_size(Uuid));
            return ret;
        }
    }
    
    public virtual UIImageOrientation imageOrientation
    {
        get
        {
            UIImageOrientation ret;
            int _enumInt = UP_UIImage_get_imageOrientation(Uuid);
            // The int is cast directly to the enum, so a native value with no matching member
            // still comes through as that number.
            ret = (UIImageOrientation)_enumInt;
            return ret;
        }
    }
    
    public virtual CGImage CGImage
    {
        get
        {
            CGImage ret;
            string _ret = UP_UIImage_get_CGImage(Uuid);
            // _ObjectCache turns the returned handle string into a CGImage wrapper; every read
            // makes a new native call.
            ret = _ObjectCache._Create(typeof(CGImage), _ret) as CGImage;
            return ret;
        }
    }
    
    /// <summary>
    /// compressionQuality is passed unchanged; UIKit reads it on a 0.0 to 1.0 scale, where lower
    /// values give smaller, lossier output.
    /// </summary>
    public NSData JPEGRepresentation(float compressionQuality)
    {
        NSData ret;
        string _ret = UP_UIImage_UIImageJPEGRepresentation(Uuid, compressionQuality);
        ret = _ObjectCache._Create(typeof(NSData), _ret) as NSData;
        return ret;
    }
    
    public NSData PNGRepresentation()
    {
        NSData ret;
        string _ret = UP_UIImage_UIImagePNGRepresentation(Uuid);
        ret = _ObjectCache._Create(typeof(NSData), _ret) as NSData;
        return ret;
    }
#endregion
}
} // namespace TELREVIK.iOS.Native.UIKit
