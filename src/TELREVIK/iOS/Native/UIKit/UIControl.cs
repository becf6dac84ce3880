using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.UIKit
{
    /// <summary>
    /// The UIControl class is intended to be subclassed.
    /// </summary>
    public class UIControl : UIView
    {
    #region DLL Import
    #region Class methods
    #endregion
    #region Instance methods
        /// <summary>
        /// Alignments cross the boundary as int and are cast to the enum as-is. The enum values
        /// must therefore equal UIKit's raw values.
        /// </summary>
        [DllImport("__Internal")] protected static extern int UP_UIControl_get_contentHorizontalAlignment(string objUuid);
		[DllImport("__Internal")] protected static extern void UP_UIControl_set_contentHorizontalAlignment(string objUuid, int value);
        [DllImport("__Internal")] protected static extern int UP_UIControl_get_contentVerticalAlignment(string objUuid);
		[DllImport("__Internal")] protected static extern void UP_UIControl_set_contentVerticalAlignment(string objUuid, int value);
        [DllImport("__Internal")] protected static extern bool UP_UIControl_get_enabled(string objUuid);
		[DllImport("__Internal")] protected static extern void UP_UIControl_set_enabled(string objUuid, bool value);
        [DllImport("__Internal")] protected static extern bool UP_UIControl_get_highlighted(string objUuid);
		[DllImport("__Internal")] protected static extern void UP_UIControl_set_highlighted(string objUuid, bool value);
        [DllImport("__Internal")] protected static extern bool UP_UIControl_get_selected(string objUuid);
		[DllImport("__Internal")] protected static extern void UP_UIControl_set_selected(string objUuid, bool value);
        /// <summary>
        /// State is an unsigned bit mask. Highlighted (1) and selected (4) together read as 5.
        /// </summary>
        [DllImport("__Internal")] protected static extern uint UP_UIControl_get_state(string objUuid);
        /// <summary>
        /// Only getters are imported for these two, because UIKit sets them itself while tracking
        /// touches.
        /// </summary>
        [DllImport("__Internal")] protected static extern bool UP_UIControl_get_touchInside(string objUuid);
        [DllImport("__Internal")] protected static extern bool UP_UIControl_get_tracking(string objUuid);
    #endregion
    #region Constructors and destructors
    #endregion
    #region Methods
    #endregion
    #endregion
    #region Constructors
        public UIControl (_IosBaseClass._NewHelper helper) : base (helper) {}
        public UIControl (_IosBaseClass._NewHelper helper, string uuid) : base (helper)
        {
            _Init ("UIControl", uuid);
        }
        public UIControl () : base (_IosBaseClass._newHelper)
        {
            string uuid = _IosBaseClass.UP_NSObject_alloc_init("UIControl");
            if (uuid != null && uuid.Length > 0) {
                _Init ("UIControl", uuid);
            } else {
                _uuid = null;
            }
        }
        public UIControl (UnityEngine.Rect frame) : base (_IosBaseClass._newHelper)
        {
            // The frame is serialized before crossing to native code. The initializer shared with
            // UIView is given "UIControl" so the native object is allocated as a UIControl.
            string uuid = UIView.UP_UIView_alloc_initWithFrame_("UIControl", _Serializer._Serialize(frame));
            if (uuid != null && uuid.Length > 0) {
                _Init ("UIControl", uuid);
            } else {
                _uuid = null;
            }
        }
    #endregion

        static UIControl ()
        {
            if (false == _CoreInit._initialized) {
            }
        }
        public new static bool InstancesRespondToSelector (string selectorName)
        {
            return Foundation.NSObject.UP_NSObject_instancesRespondToSelector ("UIControl", selectorName);
        }
        public new static bool ClassExists {
            get {
                return InstancesRespondToSelector ("init");
            }
        }
        /// <summary>
        /// The horizontal alignment of content within the control's bounds.
        /// </summary>
        public virtual UIControlContentHorizontalAlignment contentHorizontalAlignment {
            get {
                int val = UP_UIControl_get_contentHorizontalAlignment(Uuid);
                // An unknown native value still casts without error, yielding an enum value with
                // no name.
                return (UIControlContentHorizontalAlignment)val;
            }
            set {
                UP_UIControl_set_contentHorizontalAlignment(Uuid, (int)value);
            }
        }
        /// <summary>
        /// The vertical alignment of content within the control's bounds.
        /// </summary>
        public virtual UIControlContentVerticalAlignment contentVerticalAlignment {
            get {
                int val = UP_UIControl_get_contentVerticalAlignment(Uuid);
                return (UIControlContentVerticalAlignment)val;
            }
            set {
                UP_UIControl_set_contentVerticalAlignment(Uuid, (int)value);
            }
        }
        /// <summary>
        /// A Boolean value indicating whether the control is enabled.
        /// </summary>
        public virtual bool enabled {
            get {
                return UP_UIControl_get_enabled(Uuid);
            }
            set {
                // A disabled control ignores touch events, and its state then includes the
                // disabled flag.
                UP_UIControl_set_enabled(Uuid, value);
            }
        }
        /// <summary>
        /// A Boolean value indicating whether the control currently changes its display in response to touch events inside the control's bounds.
        /// </summary>
        public virtual bool highlighted {
            get {
                return UP_UIControl_get_highlighted(Uuid);
            }
            set {
                UP_UIControl_set_highlighted(Uuid, value);
            }
        }
        /// <summary>
        /// A Boolean value indicating whether the control is in a selected state.
        /// </summary>
        public virtual bool selected {
            get {
                return UP_UIControl_get_selected(Uuid);
            }
            set {
                UP_UIControl_set_selected(Uuid, value);
            }
        }
        /// <summary>
        /// The state of the control.
        /// </summary>
        public virtual UIControlState state {
            get {
                uint val = UP_UIControl_get_state(Uuid);
                // The cast keeps every bit, so combined states such as highlighted plus selected
                // survive.
                return (UIControlState)val;
            }
        }
        /// <summary>
        /// A Boolean value indicating whether the location of the most recent touch is inside the receiver's bounds.
        /// </summary>
        public virtual bool touchInside {
            get {
                return UP_UIControl_get_touchInside(Uuid);
            }
        }
        /// <summary>
        /// A Boolean value indicating whether the user has touched the control.
        /// </summary>
        public virtual bool tracking {
            get {
                return UP_UIControl_get_tracking(Uuid);
            }
        }
    }
}
