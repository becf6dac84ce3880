using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.UIKit
{
    /// <summary>
    /// Instances of the UIColor class represent colors and color spaces.
    /// </summary>
    public class UIColor : TELREVIK.iOS.Native.Foundation.NSObject
    {
    #region DLL Import
    #region Class methods
        /// <summary>
        /// These bind to symbols linked into the app binary itself ("__Internal"), as iOS requires
        /// static linking. Each returns the identifier string of a native object, not the object.
        /// </summary>
        [DllImport("__Internal")] protected static extern string UP_UIColor_blackColor();
        [DllImport("__Internal")] protected static extern string UP_UIColor_blueColor();
        [DllImport("__Internal")] protected static extern string UP_UIColor_brownColor();
        [DllImport("__Internal")] protected static extern string UP_UIColor_clearColor();
        /// <summary>
        /// Hue, saturation, brightness and alpha are passed through unchanged. UIKit expects each
        /// in 0.0 to 1.0, and nothing here checks or clamps them.
        /// </summary>
        [DllImport("__Internal")] protected static extern string UP_UIColor_colorWithHue_saturation_brightness_alpha_(float hue, float saturation, float brightness, float alpha);
        [DllImport("__Internal")] protected static extern string UP_UIColor_cyanColor();
        [DllImport("__Internal")] protected static extern string UP_UIColor_darkGrayColor();
        [DllImport("__Internal")] protected static extern string UP_UIColor_darkTextColor();
        [DllImport("__Internal")] protected static extern string UP_UIColor_grayColor();
        [DllImport("__Internal")] protected static extern string UP_UIColor_greenColor();
        [DllImport("__Internal")] protected static extern string UP_UIColor_groupTableViewBackgroundColor();
        [DllImport("__Internal")] protected static extern string UP_UIColor_lightGrayColor();
        [DllImport("__Internal")] protected static extern string UP_UIColor_lightTextColor();
        [DllImport("__Internal")] protected static extern string UP_UIColor_magentaColor();
        [DllImport("__Internal")] protected static extern string UP_UIColor_orangeColor();
        [DllImport("__Internal")] protected static extern string UP_UIColor_purpleColor();
        [DllImport("__Internal")] protected static extern string UP_UIColor_redColor();
        [DllImport("__Internal")] protected static extern string UP_UIColor_scrollViewTexturedBackgroundColor();
        [DllImport("__Internal")] protected static extern string UP_UIColor_underPageBackgroundColor();
        [DllImport("__Internal")] protected static extern string UP_UIColor_viewFlipsideBackgroundColor();
        [DllImport("__Internal")] protected static extern string UP_UIColor_whiteColor();
        [DllImport("__Internal")] protected static extern string UP_UIColor_yellowColor();
    #endregion
    #region Instance methods
        /// <summary>
        /// The receiver is named by its identifier. The returned string identifies a separate
        /// native color, not the receiver.
        /// </summary>
        [DllImport("__Internal")] protected static extern string UP_UIColor_colorWithAlphaComponent_(string objUuid, float alpha);
    #endregion
    #region Constructors and destructors
        /// <summary>
        /// The class name goes first so the native side knows which class to allocate. Every
        /// constructor in this file passes "UIColor".
        /// </summary>
        [DllImport("__Internal")] protected static extern string UP_UIColor_alloc_initWithRed_green_blue_alpha_(string className, float red, float green, float blue, float alpha);
        [DllImport("__Internal")] protected static extern string UP_UIColor_alloc_initWithWhite_alpha_(string className, float white, float alpha);
    #endregion
    #region Methods
        /// <summary>
        /// These act on the current graphics context and return nothing.
        /// </summary>
        [DllImport("__Internal")] protected static extern void UP_UIColor_set(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_UIColor_setFill(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_UIColor_setStroke(string objUuid);
    #endregion
    #endregion
    #region Constructors
        /// <summary>
        /// This overload only forwards the helper and assigns no identifier, leaving that to be set
        /// afterwards.
        /// </summary>
        public UIColor (_IosBaseClass._NewHelper helper) : base (helper) {}
        /// <summary>
        /// Wraps an existing native object by its identifier instead of allocating a new one.
        /// </summary>
        public UIColor (_IosBaseClass._NewHelper helper, string uuid) : base (helper)
        {
            _Init ("UIColor", uuid);
        }
        public UIColor () : base (_IosBaseClass._newHelper)
        {
            // A null or empty identifier means native allocation failed. _Init is then skipped and
            // the wrapper keeps a null identifier.
            string uuid = _IosBaseClass.UP_NSObject_alloc_init("UIColor");
            if (uuid != null && uuid.Length > 0) {
                _Init ("UIColor", uuid);
            } else {
                _uuid = null;
            }
        }
        /// <summary>
        /// Components go straight to initWithRed:green:blue:alpha: with no range check.
        /// </summary>
        public UIColor (float red, float green, float blue, float alpha) : base (_IosBaseClass._newHelper)
        {
            string uuid = UP_UIColor_alloc_initWithRed_green_blue_alpha_("UIColor", red, green, blue, alpha);
            if (uuid != null && uuid.Length > 0) {
                _Init ("UIColor", uuid);
            } else {
                _uuid = null;
            }
        }
        /// <summary>
        /// White is a grayscale level. For example, (0.5f, 1f) gives opaque mid gray and (0f, 0f)
        /// fully transparent black.
        /// </summary>
        public UIColor (float white, float alpha) : base (_IosBaseClass._newHelper)
        {
            string uuid = UP_UIColor_alloc_initWithWhite_alpha_("UIColor", white, alpha);
            if (uuid != null && uuid.Length > 0) {
                _Init ("UIColor", uuid);
            } else {
                _uuid = null;
            }
        }
    #endregion

        static UIColor ()
        {
            if (false == _CoreInit._initialized) {
            }
        }
        /// <summary>
        /// "new" hides the base query so the selector check names "UIColor" rather than the base
        /// class.
        /// </summary>
        public new static bool InstancesRespondToSelector (string selectorName)
        {
            return Foundation.NSObject.UP_NSObject_instancesRespondToSelector ("UIColor", selectorName);
        }
        public new static bool ClassExists {
            get {
                // Every NSObject subclass answers "init", so a true result only shows the runtime
                // knows the class.
                return InstancesRespondToSelector ("init");
            }
        }

        /// <summary>
        /// Returns a color object whose RGB values are 0.0 and whose alpha value is 1.0.
        /// </summary>
        public static UIColor BlackColor ()
        {
            // The object cache, not a constructor, builds the wrapper from the returned
            // identifier. The "as" cast yields null if the cache returns some other type.
            string uuid = UIColor.UP_UIColor_blackColor();
            return _ObjectCache._Create (typeof (UIColor), uuid) as UIColor;
        }
        /// <summary>
        /// Returns a color object whose RGB values are 0.0, 0.0, and 1.0 and whose alpha value is 1.0.
        /// </summary>
        public static UIColor BlueColor ()
        {
            string uuid = UIColor.UP_UIColor_blueColor();
            return _ObjectCache._Create (typeof (UIColor), uuid) as UIColor;
        }
        /// <summary>
        /// Returns a color object whose RGB values are 0.6, 0.4, and 0.2 and whose alpha value is 1.0.
        /// </summary>
        public static UIColor BrownColor ()
        {
            string uuid = UIColor.UP_UIColor_brownColor();
            return _ObjectCache._Create (typeof (UIColor), uuid) as UIColor;
        }
        /// <summary>
        /// Returns a color object having grayscale values of 0.0 and an alpha value of 0.0.
        /// </summary>
        public static UIColor ClearColor ()
        {
            string uuid = UIColor.UP_UIColor_clearColor();
            return _ObjectCache._Create (typeof (UIColor), uuid) as UIColor;
        }
        /// <summary>
        /// Returns a color object using the specified HSB values.
        /// </summary>
        public static UIColor FromHSBA (float hue, float saturation, float brightness, float alpha)
        {
            // No HSB-to-RGB conversion happens here; UIKit does it natively.
            string uuid = UIColor.UP_UIColor_colorWithHue_saturation_brightness_alpha_(hue, saturation, brightness, alpha);
            return _ObjectCache._Create (typeof (UIColor), uuid) as UIColor;
        }
        /// <summary>
        /// Returns a color object whose RGB values are 0.0, 1.0, and 1.0 and whose alpha value is 1.0.
        /// </summary>
        public static UIColor CyanColor ()
        {
            string uuid = UIColor.UP_UIColor_cyanColor();
            return _ObjectCache._Create (typeof (UIColor), uuid) as UIColor;
        }
        /// <summary>
        /// Returns a color object whose RGB values are 0.333 and whose alpha value is 1.0.
        /// </summary>
        public static UIColor DarkGrayColor ()
        {
            string uuid = UIColor.UP_UIColor_darkGrayColor();
            return _ObjectCache._Create (typeof (UIColor), uuid) as UIColor;
        }
        /// <summary>
        /// Returns the system color used for text on a light background.
        /// </summary>
        public static UIColor DarkTextColor ()
        {
            string uuid = UIColor.UP_UIColor_darkTextColor();
            return _ObjectCache._Create (typeof (UIColor), uuid) as UIColor;
        }
        /// <summary>
        /// Returns a color object whose RGB values are 0.5 and whose alpha value is 1.0.
        /// </summary>
        public static UIColor GrayColor ()
        {
            string uuid = UIColor.UP_UIColor_grayColor();
            return _ObjectCache._Create (typeof (UIColor), uuid) as UIColor;
        }
        /// <summary>
        /// Returns a color object whose RGB values are 0.0, 1.0, and 0.0 and whose alpha value is 1.0.
        /// </summary>
        public static UIColor GreenColor ()
        {
            string uuid = UIColor.UP_UIColor_greenColor();
            return _ObjectCache._Create (typeof (UIColor), uuid) as UIColor;
        }
        /// <summary>
        /// Returns a custom color to use as the background for grouped table views.
        /// </summary>
        public static UIColor GroupTableViewBackgroundColor ()
        {
            string uuid = UIColor.UP_UIColor_groupTableViewBackgroundColor();
            return _ObjectCache._Create (typeof (UIColor), uuid) as UIColor;
        }
        /// <summary>
        /// Returns a color object whose RGB values are 0.667 and whose alpha value is 1.0.
        /// </summary>
        public static UIColor LightGrayColor ()
        {
            string uuid = UIColor.UP_UIColor_lightGrayColor();
            return _ObjectCache._Create (typeof (UIColor), uuid) as UIColor;
        }
        /// <summary>
        /// Returns the system color used for text on a dark background.
        /// </summary>
        public static UIColor LightTextColor ()
        {
            string uuid = UIColor.UP_UIColor_lightTextColor();
            return _ObjectCache._Create (typeof (UIColor), uuid) as UIColor;
        }
        /// <summary>
        /// Returns a color object whose RGB values are 1.0, 0.0, and 1.0 and whose alpha value is 1.0.
        /// </summary>
        public static UIColor MagentaColor ()
        {
            string uuid = UIColor.UP_UIColor_magentaColor();
            return _ObjectCache._Create (typeof (UIColor), uuid) as UIColor;
        }
        /// <summary>
        /// Returns a color object whose RGB values are 1.0, 0.5, and 0.0 and whose alpha value is 1.0.
        /// </summary>
        public static UIColor OrangeColor ()
        {
            string uuid = UIColor.UP_UIColor_orangeColor();
            return _ObjectCache._Create (typeof (UIColor), uuid) as UIColor;
        }
        /// <summary>
        /// Returns a color object whose RGB values are 0.5, 0.0, and 0.5 and whose alpha value is 1.0.
        /// </summary>
        public static UIColor PurpleColor ()
        {
            string uuid = UIColor.UP_UIColor_purpleColor();
            return _ObjectCache._Create (typeof (UIColor), uuid) as UIColor;
        }
        /// <summary>
        /// Returns a color object whose RGB values are 1.0, 0.0, and 0.0 and whose alpha value is 1.0.
        /// </summary>
        public static UIColor RedColor ()
        {
            string uuid = UIColor.UP_UIColor_redColor();
            return _ObjectCache._Create (typeof (UIColor), uuid) as UIColor;
        }
        /// <summary>
        /// Returns a custom color to use as the background for screens containing grouped and scrolling content.
        /// </summary>
        public static UIColor ScrollViewTexturedBackgroundColor ()
        {
            string uuid = UIColor.UP_UIColor_scrollViewTexturedBackgroundColor();
            return _ObjectCache._Create (typeof (UIColor), uuid) as UIColor;
        }
        /// <summary>
        /// Returns a custom color to use as the background for UIPageViewController instances.
        /// </summary>
        public static UIColor UnderPageBackgroundColor ()
        {
            string uuid = UIColor.UP_UIColor_underPageBackgroundColor();
            return _ObjectCache._Create (typeof (UIColor), uuid) as UIColor;
        }
        /// <summary>
        /// Returns a custom color to use as the background for transitional views, such as the flipside on UIView animations.
        /// </summary>
        public static UIColor ViewFlipsideBackgroundColor ()
        {
            string uuid = UIColor.UP_UIColor_viewFlipsideBackgroundColor();
            return _ObjectCache._Create (typeof (UIColor), uuid) as UIColor;
        }
        /// <summary>
        /// Returns a color object whose RGB values are 1.0 and whose alpha value is 1.0.
        /// </summary>
        public static UIColor WhiteColor ()
        {
            string uuid = UIColor.UP_UIColor_whiteColor();
            return _ObjectCache._Create (typeof (UIColor), uuid) as UIColor;
        }
        /// <summary>
        /// Returns a color object whose RGB values are 1.0, 1.0, and 0.0 and whose alpha value is 1.0.
        /// </summary>
        public static UIColor YellowColor ()
        {
            string uuid = UIColor.UP_UIColor_yellowColor();
            return _ObjectCache._Create (typeof (UIColor), uuid) as UIColor;
        }
        /// <summary>
        /// Returns a copy of the receiving color with the specified alpha component.
        /// </summary>
        public virtual UIColor Color (float alpha)
        {
            // The receiver is left unchanged; use the returned color. For example,
            // RedColor().Color(0.5f) gives half-transparent red while RedColor() stays opaque.
            string uuid = UIColor.UP_UIColor_colorWithAlphaComponent_(Uuid, alpha);
            return _ObjectCache._Create (typeof (UIColor), uuid) as UIColor;
        }
        /// <summary>
        /// Sets the receiving color to the fill and stroke color within the current graphics context.
        /// </summary>
        public virtual void Set ()
        {
            // This only has an effect while a UIKit graphics context is current, such as inside
            // drawing code.
            UIColor.UP_UIColor_set(Uuid);
        }
        /// <summary>
        /// Sets the receiving color to the fill color within the current graphics context.
        /// </summary>
        public virtual void SetFill ()
        {
            UIColor.UP_UIColor_setFill(Uuid);
        }
        /// <summary>
        /// Sets the receiving color to the stroke color within the current graphics context.
        /// </summary>
        public virtual void SetStroke ()
        {
            UIColor.UP_UIColor_setStroke(Uuid);
        }
    }
}
