using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.SpriteKit;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.iOS.Native.CoreGraphics;

namespace TELREVIK.iOS.Native.SpriteKit
{
	/// <summary>
	/// A node that renders a string.  You can control many aspects of the text's appearance, and use custom fonts.
	/// </summary>
	public class SKLabelNode : SKNode
	{
		/// <summary>
        /// Creates a new instance of SKLabelNode.  This constructor is meant to be used by developers who are subclassing SKLabelNode.
		/// In all other instances, the constructors with less parameters should be used.
        /// Every constructor must call into one of the _Init() methods.
		/// </summary>
		/// <param name="helper">Helper - This is always provided by developers who are extending classes.  All constructors must pass them through.</param>
		public SKLabelNode(_NewHelper helper) : base(helper)
		{
		}
		/// <summary>
        /// Creates an instance of SKLabelNode that already exists in Obj-C.  This constructor is meant to be used by internal code only.
		/// In user code, the "NewHelper" constructors should be extended instead.  Every NewHelper constructor must call into _Init().
		/// </summary>
		/// <param name="helper">Helper - Always pass this parameter through.</param>
		/// <param name="uuid">UUID of the object in the Obj-C runtime.</param>
		public SKLabelNode(_NewHelper helper, string uuid) : base(helper)
		{
			// This wraps an object that already lives in the Obj-C runtime, so there is no
			// allocation here. It only binds this wrapper to the given uuid.
			_Init("SKLabelNode", uuid);
		}
		/// <summary>
        /// Creates a new instance of SKLabelNode.  If you are subclassing SKLabelNode, you must call into the constructor that takes
		/// a _NewHelper parameter.
		/// </summary>
		public SKLabelNode () : base(_newHelper)
		{
			var uuid = UP_NSObject_alloc_init("SKLabelNode");
			// A null or empty uuid means the native side returned no object. The wrapper then
			// keeps a null _uuid instead of registering, so callers can test for that rather than
			// catching an exception.
			if (uuid != null && uuid.Length > 0)
			{
				_Init("SKLabelNode", uuid);
			}
			else
			{
				// Every later property call passes Uuid, so a wrapper left here has no native
				// object to act on.
				_uuid = null;
			}
		}
		/// <summary>
		/// "__Internal" resolves these entry points against the app's own statically linked binary,
		/// not a separate dynamic library.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKLabelNode_alloc_initWithFontNamed_")]
		protected extern static string UP_SKLabelNode_alloc_initWithFontNamed_(string className, string fontName);
		/// <summary>
        /// Creates a new instance of SKLabelNode.  If you are subclassing SKLabelNode, you must call into the constructor that takes
		/// a _NewHelper parameter.
		/// </summary>
		/// <param name="fontName">Font name.</param>
		public SKLabelNode (string fontName) : base(_newHelper)
		{
			// The class name is passed along with the font name, following the same pattern as
			// UP_NSObject_alloc_init.
			var uuid = UP_SKLabelNode_alloc_initWithFontNamed_("SKLabelNode",fontName);
			// Same rule as the parameterless constructor: only a non-empty uuid is registered
			// through _Init.
			if (uuid != null && uuid.Length > 0)
			{
				_Init("SKLabelNode", uuid);
			}
			else
			{
				_uuid = null;
			}
		}
		static SKLabelNode()
		{
			if (_SpriteKitInit._initialized)
			{
				return;
			}
		}
		public static bool InstancesRespondToSelector(string selectorName)
		{
			// The class is named by string, so this answers for SKLabelNode even when called
			// through a subclass.
			return NSObject.UP_NSObject_instancesRespondToSelector("SKLabelNode",selectorName);
		}
		public static bool ClassExists
		{
			get
			{
				// This treats the class as available when its instances respond to "init". It is a
				// runtime probe, so it also works where SKLabelNode is absent.
				return InstancesRespondToSelector("init");
			}
		}
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKLabelNode_get_blendMode")]
		protected extern static int UP_SKLabelNode_get_blendMode(string objUuid);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKLabelNode_set_blendMode")]
		protected extern static void UP_SKLabelNode_set_blendMode(string objUuid, int value);
		/// <summary>
		/// Gets or sets the blend mode.
		/// </summary>
		/// <value>The blend mode.</value>
		public virtual SKBlendMode blendMode
		{
			get
			{
				var _rc_ = UP_SKLabelNode_get_blendMode(Uuid);
				// Enums cross the native boundary as int. A value the enum does not define is
				// still cast without error.
				return (SKBlendMode)_rc_;
			}
			set
			{
				UP_SKLabelNode_set_blendMode(Uuid,(int)value);
			}
		}
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKLabelNode_get_color")]
		protected extern static string UP_SKLabelNode_get_color(string objUuid);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKLabelNode_set_color")]
		protected extern static void UP_SKLabelNode_set_color(string objUuid, string value);
		/// <summary>
		/// Gets or sets the color.
		/// </summary>
		/// <value>The color.</value>
		public virtual UIColor color
		{
			get
			{
				var _rc_ = UP_SKLabelNode_get_color(Uuid);
				// The native call returns a uuid, and _ObjectCache._Create turns it into a
				// wrapper. Because of "as", the result is null whenever the created object is not
				// a UIColor.
				return _ObjectCache._Create (typeof(UIColor),_rc_) as UIColor;
			}
			set
			{
				// Native calls identify objects by uuid string, so a null color is sent as an
				// empty string.
				UP_SKLabelNode_set_color(Uuid,value == null ? "" : value.Uuid);
			}
		}
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKLabelNode_get_colorBlendFactor")]
		protected extern static float UP_SKLabelNode_get_colorBlendFactor(string objUuid);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKLabelNode_set_colorBlendFactor")]
		protected extern static void UP_SKLabelNode_set_colorBlendFactor(string objUuid, float value);
		/// <summary>
		/// Gets or sets the color blend factor.
		/// </summary>
		/// <value>The color blend factor.</value>
		public virtual float colorBlendFactor
		{
			get
			{
				var _rc_ = UP_SKLabelNode_get_colorBlendFactor(Uuid);
				return _rc_;
			}
			set
			{
				UP_SKLabelNode_set_colorBlendFactor(Uuid,value);
			}
		}
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKLabelNode_get_fontColor")]
		protected extern static string UP_SKLabelNode_get_fontColor(string objUuid);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKLabelNode_set_fontColor")]
		protected extern static void UP_SKLabelNode_set_fontColor(string objUuid, string value);
		/// <summary>
		/// Gets or sets the color of the font.
		/// </summary>
		/// <value>The color of the font.</value>
		public virtual UIColor fontColor
		{
			get
			{
				var _rc_ = UP_SKLabelNode_get_fontColor(Uuid);
				return _ObjectCache._Create (typeof(UIColor),_rc_) as UIColor;
			}
			set
			{
				// A null font color is sent as an empty uuid string, as with color.
				UP_SKLabelNode_set_fontColor(Uuid,value == null ? "" : value.Uuid);
			}
		}
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKLabelNode_get_fontName")]
		protected extern static string UP_SKLabelNode_get_fontName(string objUuid);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKLabelNode_set_fontName")]
		protected extern static void UP_SKLabelNode_set_fontName(string objUuid, string value);
		/// <summary>
		/// Gets or sets the name of the font.
		/// </summary>
		/// <value>The name of the font.</value>
		public virtual string fontName
		{
			get
			{
				var _rc_ = UP_SKLabelNode_get_fontName(Uuid);
				return _rc_;
			}
			set
			{
				// The string goes to the native side unchanged; nothing is checked here.
				UP_SKLabelNode_set_fontName(Uuid,value);
			}
		}
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKLabelNode_get_fontSize")]
		protected extern static float UP_SKLabelNode_get_fontSize(string objUuid);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKLabelNode_set_fontSize")]
		protected extern static void UP_SKLabelNode_set_fontSize(string objUuid, float value);
		/// <summary>
		/// Gets or sets the size of the font.
		/// </summary>
		/// <value>The size of the font.</value>
		public virtual float fontSize
		{
			get
			{
				var _rc_ = UP_SKLabelNode_get_fontSize(Uuid);
				return _rc_;
			}
			set
			{
				UP_SKLabelNode_set_fontSize(Uuid,value);
			}
		}
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKLabelNode_get_horizontalAlignmentMode")]
		protected extern static int UP_SKLabelNode_get_horizontalAlignmentMode(string objUuid);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKLabelNode_set_horizontalAlignmentMode")]
		protected extern static void UP_SKLabelNode_set_horizontalAlignmentMode(string objUuid, int value);
		/// <summary>
		/// Gets or sets the horizontal alignment mode.
		/// </summary>
		/// <value>The horizontal alignment mode.</value>
		public virtual SKLabelHorizontalAlignmentMode horizontalAlignmentMode
		{
			get
			{
				var _rc_ = UP_SKLabelNode_get_horizontalAlignmentMode(Uuid);
				return (SKLabelHorizontalAlignmentMode)_rc_;
			}
			set
			{
				UP_SKLabelNode_set_horizontalAlignmentMode(Uuid,(int)value);
			}
		}
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKLabelNode_get_text")]
		protected extern static string UP_SKLabelNode_get_text(string objUuid);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKLabelNode_set_text")]
		protected extern static void UP_SKLabelNode_set_text(string objUuid, string value);
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		/// <value>The text.</value>
		public virtual string text
		{
			get
			{
				var _rc_ = UP_SKLabelNode_get_text(Uuid);
				return _rc_;
			}
			set
			{
				// The text is forwarded as-is, including null.
				UP_SKLabelNode_set_text(Uuid,value);
			}
		}
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKLabelNode_get_verticalAlignmentMode")]
		protected extern static int UP_SKLabelNode_get_verticalAlignmentMode(string objUuid);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKLabelNode_set_verticalAlignmentMode")]
		protected extern static void UP_SKLabelNode_set_verticalAlignmentMode(string objUuid, int value);
		/// <summary>
		/// Gets or sets the vertical alignment mode.
		/// </summary>
		/// <value>The vertical alignment mode.</value>
		public virtual SKLabelVerticalAlignmentMode verticalAlignmentMode
		{
			get
			{
				var _rc_ = UP_SKLabelNode_get_verticalAlignmentMode(Uuid);
				return (SKLabelVerticalAlignmentMode)_rc_;
			}
			set
			{
				UP_SKLabelNode_set_verticalAlignmentMode(Uuid,(int)value);
			}
		}
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKLabelNode_node")]
		protected extern static string UP_SKLabelNode_node();
		/// <summary>
		/// Creates a new label node.
		/// </summary>
		public static SKLabelNode Node()
		{
			var _rc_ = UP_SKLabelNode_node();
			// The native factory returns a uuid. The cache wraps it, and the result is null if the
			// object it yields is not an SKLabelNode.
			return _ObjectCache._Create (typeof(SKLabelNode),_rc_) as SKLabelNode;
		}
	}
}
