/*
 * Exposes a native label to managed code through C functions in the __Internal library, each
 * taking the wrapped object's Uuid first. Booleans, ints and floats cross unchanged. Enums cross
 * as int or uint and are cast back. Colors and fonts cross as handle strings, with null sent as
 * empty, and rects and sizes cross as _Serializer strings. Returned handles become wrappers
 * through _ObjectCache._Create. Public constructors obtain a native instance and call _Init only
 * on a non-empty handle, otherwise clearing _uuid, and every property and method after that relies
 * on the stored handle.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.Utils;
using UnityEngine;

namespace TELREVIK.iOS.Native.UIKit
{
	// ### Wrapper class for iOS UILabel
	//
	// *no description available from Apple*
	public class UILabel : UIView
	{
		#region Bindings
		#region #### BOOL _adjustsFontSizeToFitWidth
		
		/*
		* *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern bool UP_UILabel_get_adjustsFontSizeToFitWidth (string objUuid);
		/// <summary>
		/// Setter half. Each BOOL property in this class is backed by a get/set pair like this,
		/// marshalled as a C# bool.
		/// </summary>
		[DllImport ("__Internal")]
		protected static extern void UP_UILabel_set_adjustsFontSizeToFitWidth (string objUuid, bool value);
		#endregion
		#region #### BOOL _adjustsLetterSpacingToFitWidth
		
		/*
		* *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern bool UP_UILabel_get_adjustsLetterSpacingToFitWidth (string objUuid);
		[DllImport ("__Internal")]
		protected static extern void UP_UILabel_set_adjustsLetterSpacingToFitWidth (string objUuid, bool value);
		#endregion
		#region #### UIBaselineAdjustment _baselineAdjustment
		
		/*
		* *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern int UP_UILabel_get_baselineAdjustment (string objUuid);
		/// <summary>
		/// Baseline adjustment travels as a plain int. The baselineAdjustment property casts it to
		/// and from the UIBaselineAdjustment enum.
		/// </summary>
		[DllImport ("__Internal")]
		protected static extern void UP_UILabel_set_baselineAdjustment (string objUuid, int value);
		#endregion
		#region #### BOOL _enabled
		
		/*
		* *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern bool UP_UILabel_get_enabled (string objUuid);
		[DllImport ("__Internal")]
		protected static extern void UP_UILabel_set_enabled (string objUuid, bool value);
		#endregion
		#region #### UIFont* _font
		
		/*
		* *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern string UP_UILabel_get_font (string objUuid);
		/// <summary>
		/// Fonts cross as handle strings, not as font data. The font setter sends an empty string
		/// for null.
		/// </summary>
		[DllImport ("__Internal")]
		protected static extern void UP_UILabel_set_font (string objUuid, string value);
		#endregion
		#region #### BOOL _highlighted
		
		/*
		* *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern bool UP_UILabel_get_highlighted (string objUuid);
		[DllImport ("__Internal")]
		protected static extern void UP_UILabel_set_highlighted (string objUuid, bool value);
		#endregion
		#region #### UIColor* _highlightedTextColor
		
		/*
		* *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern string UP_UILabel_get_highlightedTextColor (string objUuid);
		[DllImport ("__Internal")]
		protected static extern void UP_UILabel_set_highlightedTextColor (string objUuid, string value);
		#endregion
		#region #### NSLineBreakMode _lineBreakMode
		
		/*
		* *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern uint UP_UILabel_get_lineBreakMode (string objUuid);
		/// <summary>
		/// Line break mode uses uint, unlike the int used for text alignment and baseline
		/// adjustment, so the lineBreakMode property casts through uint.
		/// </summary>
		[DllImport ("__Internal")]
		protected static extern void UP_UILabel_set_lineBreakMode (string objUuid, uint value);
		#endregion
		#region #### CGFloat _minimumFontSize
		
		/*
		* *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern float UP_UILabel_get_minimumFontSize (string objUuid);
		/// <summary>
		/// CGFloat values are marshalled as float in these bindings, both for reading and for
		/// writing.
		/// </summary>
		[DllImport ("__Internal")]
		protected static extern void UP_UILabel_set_minimumFontSize (string objUuid, float value);
		#endregion
		#region #### CGFloat _minimumScaleFactor
		
		/*
		* *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern float UP_UILabel_get_minimumScaleFactor (string objUuid);
		[DllImport ("__Internal")]
		protected static extern void UP_UILabel_set_minimumScaleFactor (string objUuid, float value);
		#endregion
		#region #### NSInteger _numberOfLines
		
		/*
		* *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern int UP_UILabel_get_numberOfLines (string objUuid);
		[DllImport ("__Internal")]
		protected static extern void UP_UILabel_set_numberOfLines (string objUuid, int value);
		#endregion
		#region #### CGFloat _preferredMaxLayoutWidth
		
		/*
		* *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern float UP_UILabel_get_preferredMaxLayoutWidth (string objUuid);
		[DllImport ("__Internal")]
		protected static extern void UP_UILabel_set_preferredMaxLayoutWidth (string objUuid, float value);
		#endregion
		#region #### UIColor* _shadowColor
		
		/*
		* *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern string UP_UILabel_get_shadowColor (string objUuid);
		[DllImport ("__Internal")]
		protected static extern void UP_UILabel_set_shadowColor (string objUuid, string value);
		#endregion
		#region #### CGSize _shadowOffset
		
		/*
		* *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern string UP_UILabel_get_shadowOffset (string objUuid);
		/// <summary>
		/// The offset travels as one serialized string, not as two numbers. The shadowOffset
		/// property converts it with _Serializer in both directions.
		/// </summary>
		[DllImport ("__Internal")]
		protected static extern void UP_UILabel_set_shadowOffset (string objUuid, string value);
		#endregion
		#region #### NSString* _text
		
		/*
		* *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern string UP_UILabel_get_text (string objUuid);
		/// <summary>
		/// Text is passed as a managed string directly, with no serializer or handle step in
		/// between.
		/// </summary>
		[DllImport ("__Internal")]
		protected static extern void UP_UILabel_set_text (string objUuid, string value);
		#endregion
		#region #### NSTextAlignment _textAlignment
		
		/*
		* *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern int UP_UILabel_get_textAlignment (string objUuid);
		[DllImport ("__Internal")]
		protected static extern void UP_UILabel_set_textAlignment (string objUuid, int value);
		#endregion
		#region #### UIColor* _textColor
		
		/*
		* *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern string UP_UILabel_get_textColor (string objUuid);
		[DllImport ("__Internal")]
		protected static extern void UP_UILabel_set_textColor (string objUuid, string value);
		#endregion
		#region #### BOOL _userInteractionEnabled
		
		/*
		* *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern bool UP_UILabel_get_userInteractionEnabled (string objUuid);
		[DllImport ("__Internal")]
		protected static extern void UP_UILabel_set_userInteractionEnabled (string objUuid, bool value);
		#endregion
		#region #### void drawTextInRect:
		
		/*
		*  *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern void UP_UILabel_drawTextInRect_ (string objUuid, string rect);
		#endregion
		#region #### CGRect textRectForBounds:limitedToNumberOfLines:
		
		/*
		*  *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern string UP_UILabel_textRectForBounds_limitedToNumberOfLines_ (string objUuid, string bounds, int numberOfLines);
		#endregion
		#endregion
		
		#region Constructors
		#region #### UILabel(_NewHelper helper)
		/// <summary>
		/// Only hands the helper to the base. No _Init call happens, so the wrapper has no native
		/// handle after this constructor.
		/// </summary>
		public UILabel (_IosBaseClass._NewHelper helper)
			: base (helper)
		{
			// do nothing here
		}
		#endregion
		#region #### UILabel(_NewHelper helper, string uuid)
		/// <summary>
		/// Attaches the given uuid through _Init without checking it for null or emptiness first.
		/// </summary>
		public UILabel (_IosBaseClass._NewHelper helper, string uuid)
			: base (helper)
		{
			_Init ("UILabel", uuid);
		}
		#endregion
		#region #### UILabel()
		public UILabel () : base (_newHelper)
		{
			// Requests a new native instance by class name through the shared alloc/init binding
			// in _IosBaseClass.
			string uuid = _IosBaseClass.UP_NSObject_alloc_init ("UILabel");
			// _Init runs only for a non-empty handle. A null or empty string leaves _uuid null and
			// the label detached from any native object.
			if (uuid != null && uuid.Length > 0) {
				_Init ("UILabel", uuid);
			} else {
				_uuid = null;
			}
		}
		#endregion
		#region #### UILabel(Rect frame)
		public UILabel (Rect frame) : base (_newHelper)
		{
			// Uses the UIView frame initializer with this class name. The frame is serialized
			// before the call.
			string uuid = UP_UIView_alloc_initWithFrame_ ("UILabel", _Serializer._Serialize (frame));
			if (uuid != null && uuid.Length > 0) {
				_Init ("UILabel", uuid);
			} else {
				_uuid = null;
			}
		}
		#endregion
		#endregion
			
		#region Static Methods & Properties
		
		/// <summary>
		/// The condition's body is empty. Reading _CoreInit._initialized is what forces _CoreInit's
		/// static initialization to run before this class's statics are used.
		/// </summary>
		static UILabel() {
			if (TELREVIK.iOS.Native.Internals._CoreInit._initialized) {
				// nothing to do here
			}
		}
		
		/// <summary>
		/// The check is made against the native class name "UILabel" as a string literal.
		/// </summary>
		public static bool InstancesRespondToSelector (string selectorName) {
			return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector ("UILabel", selectorName);
		}
		
		public static bool ClassExists {
			// Reports whether native instances of the class respond to the init selector.
			get { return UILabel.InstancesRespondToSelector ("init"); }
		}
			
		#endregion

		#region Methods
		#region #### void DrawTextInRect(Rect rect)
		
		/*
		* *no description available from Apple*
		*
		*/
		public virtual void DrawTextInRect (Rect rect) {
			// The rect is serialized to a string before the call, and nothing comes back from it.
			UP_UILabel_drawTextInRect_ (Uuid, _Serializer._Serialize (rect));
		}
		#endregion
		#region #### Rect TextRect(Rect bounds, int numberOfLines)
		
		/*
		* *no description available from Apple*
		*
		*/
		public virtual Rect TextRect (Rect bounds, int numberOfLines) {
			// The returned string is deserialized and unboxed with an explicit (Rect) cast. A null
			// or non-Rect result therefore throws rather than yielding a default rect, unlike the
			// 'as' casts used for arrays and objects.
			return (Rect)_Serializer._Deserialize (UP_UILabel_textRectForBounds_limitedToNumberOfLines_ (Uuid, _Serializer._Serialize (bounds), numberOfLines));
		}
		#endregion
		#endregion
			
		#region Properties

		#region #### bool adjustsFontSizeToFitWidth
		/// <summary>
		/// Read and written through native calls each time. No value is held in this wrapper.
		/// </summary>
		public virtual bool adjustsFontSizeToFitWidth {
			/*
			* get accessor
			*/
			get { return UP_UILabel_get_adjustsFontSizeToFitWidth (Uuid); }
			/*
			* set accessor
			*/
			set { UP_UILabel_set_adjustsFontSizeToFitWidth (Uuid, value); }
		}
		#endregion
		#region #### bool adjustsLetterSpacingToFitWidth
		public virtual bool adjustsLetterSpacingToFitWidth {
			/*
			* get accessor
			*/
			get { return UP_UILabel_get_adjustsLetterSpacingToFitWidth (Uuid); }
			/*
			* set accessor
			*/
			set { UP_UILabel_set_adjustsLetterSpacingToFitWidth (Uuid, value); }
		}
		#endregion
		#region #### UIBaselineAdjustment baselineAdjustment
		/// <summary>
		/// Casting an int to an enum does not fail in C#. A native value with no matching member
		/// still comes back as that number, typed as UIBaselineAdjustment.
		/// </summary>
		public virtual UIBaselineAdjustment baselineAdjustment {
			/*
			* get accessor
			*/
			get { return (UIBaselineAdjustment)UP_UILabel_get_baselineAdjustment (Uuid); }
			/*
			* set accessor
			*/
			set { UP_UILabel_set_baselineAdjustment (Uuid, (int)value); }
		}
		#endregion
		#region #### bool enabled
		public virtual bool enabled {
			/*
			* get accessor
			*/
			get { return UP_UILabel_get_enabled (Uuid); }
			/*
			* set accessor
			*/
			set { UP_UILabel_set_enabled (Uuid, value); }
		}
		#endregion
		#region #### UIFont* font
		/// <summary>
		/// The getter wraps the returned handle through _ObjectCache._Create as UIFont, with an
		/// 'as' cast that gives null for any other type. The setter sends an empty string for null.
		/// </summary>
		public virtual UIFont font {
			/*
			* get accessor
			*/
			get { return _ObjectCache._Create (typeof (UIFont), UP_UILabel_get_font (Uuid)) as UIFont; }
			/*
			* set accessor
			*/
			set { UP_UILabel_set_font (Uuid, value == null ? "" : value.Uuid); }
		}
		#endregion
		#region #### bool highlighted
		public virtual bool highlighted {
			/*
			* get accessor
			*/
			get { return UP_UILabel_get_highlighted (Uuid); }
			/*
			* set accessor
			*/
			set { UP_UILabel_set_highlighted (Uuid, value); }
		}
		#endregion
		#region #### UIColor* highlightedTextColor
		/// <summary>
		/// Same handle conversion as textColor, applied to the highlighted-color bindings.
		/// </summary>
		public virtual UIColor highlightedTextColor {
			/*
			* get accessor
			*/
			get { return _ObjectCache._Create (typeof (UIColor), UP_UILabel_get_highlightedTextColor (Uuid)) as UIColor; }
			/*
			* set accessor
			*/
			set { UP_UILabel_set_highlightedTextColor (Uuid, value == null ? "" : value.Uuid); }
		}
		#endregion
		#region #### NSLineBreakMode lineBreakMode
		/// <summary>
		/// The uint is cast to NSLineBreakMode and back. As with any enum cast, values outside the
		/// defined members pass through unchanged.
		/// </summary>
		public virtual NSLineBreakMode lineBreakMode {
			/*
			* get accessor
			*/
			get { return (NSLineBreakMode)UP_UILabel_get_lineBreakMode (Uuid); }
			/*
			* set accessor
			*/
			set { UP_UILabel_set_lineBreakMode (Uuid, (uint)value); }
		}
		#endregion
		#region #### float minimumFontSize
		/// <summary>
		/// Any float is forwarded as it is. No range check is made on the managed side.
		/// </summary>
		public virtual float minimumFontSize {
			/*
			* get accessor
			*/
			get { return UP_UILabel_get_minimumFontSize (Uuid); }
			/*
			* set accessor
			*/
			set { UP_UILabel_set_minimumFontSize (Uuid, value); }
		}
		#endregion
		#region #### float minimumScaleFactor
		public virtual float minimumScaleFactor {
			/*
			* get accessor
			*/
			get { return UP_UILabel_get_minimumScaleFactor (Uuid); }
			/*
			* set accessor
			*/
			set { UP_UILabel_set_minimumScaleFactor (Uuid, value); }
		}
		#endregion
		#region #### int numberOfLines
		/// <summary>
		/// The int goes straight to the native setter. No bounds are enforced here, so negative
		/// values are passed on too.
		/// </summary>
		public virtual int numberOfLines {
			/*
			* get accessor
			*/
			get { return UP_UILabel_get_numberOfLines (Uuid); }
			/*
			* set accessor
			*/
			set { UP_UILabel_set_numberOfLines (Uuid, value); }
		}
		#endregion
		#region #### float preferredMaxLayoutWidth
		public virtual float preferredMaxLayoutWidth {
			/*
			* get accessor
			*/
			get { return UP_UILabel_get_preferredMaxLayoutWidth (Uuid); }
			/*
			* set accessor
			*/
			set { UP_UILabel_set_preferredMaxLayoutWidth (Uuid, value); }
		}
		#endregion
		#region #### UIColor* shadowColor
		public virtual UIColor shadowColor {
			/*
			* get accessor
			*/
			get { return _ObjectCache._Create (typeof (UIColor), UP_UILabel_get_shadowColor (Uuid)) as UIColor; }
			/*
			* set accessor
			*/
			set { UP_UILabel_set_shadowColor (Uuid, value == null ? "" : value.Uuid); }
		}
		#endregion
		#region #### Size shadowOffset
		/// <summary>
		/// An explicit (Size) cast on the deserialized object, so a result of another type throws
		/// InvalidCastException rather than becoming null. The setter serializes the Size before
		/// sending it.
		/// </summary>
		public virtual Size shadowOffset {
			/*
			* get accessor
			*/
			get { return (Size)_Serializer._Deserialize (UP_UILabel_get_shadowOffset (Uuid)); }
			/*
			* set accessor
			*/
			set { UP_UILabel_set_shadowOffset (Uuid, _Serializer._Serialize (value)); }
		}
		#endregion
		#region #### string text
		/// <summary>
		/// A null value reaches the native setter as null. This differs from the object-valued
		/// properties, which turn null into an empty string.
		/// </summary>
		public virtual string text {
			/*
			* get accessor
			*/
			get { return UP_UILabel_get_text (Uuid); }
			/*
			* set accessor
			*/
			set { UP_UILabel_set_text (Uuid, value); }
		}
		#endregion
		#region #### NSTextAlignment textAlignment
		/// <summary>
		/// The int from native code is cast to NSTextAlignment and back, with no check that it
		/// matches a defined member.
		/// </summary>
		public virtual NSTextAlignment textAlignment {
			/*
			* get accessor
			*/
			get { return (NSTextAlignment)UP_UILabel_get_textAlignment (Uuid); }
			/*
			* set accessor
			*/
			set { UP_UILabel_set_textAlignment (Uuid, (int)value); }
		}
		#endregion
		#region #### UIColor* textColor
		/// <summary>
		/// Wrapped as UIColor through _ObjectCache._Create. A null setter value becomes an empty
		/// handle string.
		/// </summary>
		public virtual UIColor textColor {
			/*
			* get accessor
			*/
			get { return _ObjectCache._Create (typeof (UIColor), UP_UILabel_get_textColor (Uuid)) as UIColor; }
			/*
			* set accessor
			*/
			set { UP_UILabel_set_textColor (Uuid, value == null ? "" : value.Uuid); }
		}
		#endregion
		#region #### bool userInteractionEnabled
		public virtual bool userInteractionEnabled {
			/*
			* get accessor
			*/
			get { return UP_UILabel_get_userInteractionEnabled (Uuid); }
			/*
			* set accessor
			*/
			set { UP_UILabel_set_userInteractionEnabled (Uuid, value); }
		}
		#endregion

		#endregion

		#region Fields
		#endregion

		#region Events
		#endregion

	}
}
