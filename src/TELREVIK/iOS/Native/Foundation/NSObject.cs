/*
 * Wraps a native Objective-C object that managed code knows only by the string identifier held in
 * _uuid. Each instance method passes that identifier to an exported "__Internal" function. Values
 * cross as JSON text written and read by _Serializer. A null identifier marks a wrapper with no
 * native object behind it.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.Utils;

namespace TELREVIK.iOS.Native.Foundation {
public class NSObject : _IosBaseClass
{
    #region Properties

    /// <summary>
    /// True after the default constructor got a null or empty identifier from alloc_init; the
    /// instance methods below still pass _uuid to native code without checking it.
    /// </summary>
    public bool IsNil { get { return _uuid == null; } }

    #endregion

    #region Methods


    [DllImport ("__Internal", EntryPoint = "UP_NSObject_respondsToSelector")]
    private static extern bool UP_NSObject_respondsToSelector (string objUuid, string selectorName);
    public bool RespondsToSelector (string selectorName)
    {
            return UP_NSObject_respondsToSelector(_uuid, selectorName);
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSObject_instancesRespondToSelector")]
    protected static extern bool UP_NSObject_instancesRespondToSelector (string className, string selectorName);
    /// <summary>
    /// Asks about the class named "NSObject"; each subclass shown hides this with a version passing
    /// its own class name, so which one runs depends on the static type used.
    /// </summary>
    public static bool InstancesRespondToSelector (string selectorName)
    {
            return UP_NSObject_instancesRespondToSelector("NSObject", selectorName);
    }


    public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }


    [DllImport ("__Internal", EntryPoint = "UP_NSObject_setValue_forKey_")]
    private static extern void UP_NSObject_setValue_forKey_ (string objUuid, string valueJson, string key);
    public void SetValueForKey (System.Object value, string key)
    {
            UP_NSObject_setValue_forKey_(_uuid, _Serializer._Serialize(value), key);
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSObject_valueForKey_")]
    private static extern string UP_NSObject_valueForKey_ (string objUuid, string key);
    /// <summary>
    /// Native code returns JSON text, which _Serializer turns back into a managed value.
    /// </summary>
    public System.Object ValueForKey (string key)
    {
            return _Serializer._Deserialize(UP_NSObject_valueForKey_(_uuid, key));
    }

    #endregion

    #region Constructors

    public NSObject(_NewHelper helper) : base(_newHelper) {}

    public NSObject(_NewHelper helper, string uuid) : base(_newHelper)
    {
            _Init("NSObject", uuid);
    }

    /// <summary>
    /// A null or empty identifier from alloc_init leaves the wrapper nil instead of calling _Init.
    /// </summary>
    public NSObject() : base (_newHelper)
    {
            string uuid = UP_NSObject_alloc_init("NSObject");
            if (uuid != null && uuid.Length > 0) {
                    _Init("NSObject", uuid);
            } else {
                    _uuid = null;
            }
    }

    #endregion
}

} // namespace TELREVIK.iOS.Native.Foundation
