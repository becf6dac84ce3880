/*
 * Wraps the native font class. Static methods get fonts or standard sizes by calling statically
 * linked native functions, and instance properties read the metrics of one font through its Uuid
 * identifier. Fonts come back from native code as identifier strings, which _ObjectCache._Create
 * turns into UIFont wrappers. Lists of names come back as serialized strings, which
 * _Serializer._Deserialize turns into object arrays. Nothing is cached on the managed side, so
 * every call crosses into native code.
 */
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using System.Runtime.InteropServices;
    
namespace TELREVIK.iOS.Native.UIKit {
	public class UIFont : NSObject  {

		#region class Declaration boilerplate
	    /// <summary>
	    /// Imports ending in an underscore take their arguments in the order of the native selector
	    /// parts; for example, fontWithName_size_ takes the name, then the size. Imports with
	    /// objUuid act on one existing font.
	    /// </summary>
	    [DllImport ("__Internal")]
	    protected extern static string UP_UIFont_boldSystemFontOfSize_(float fontSize);
		[DllImport ("__Internal")]
		protected extern static float UP_UIFont_buttonFontSize();
		[DllImport ("__Internal")]
		protected extern static string UP_UIFont_familyNames();
		[DllImport ("__Internal")]
		protected extern static string UP_UIFont_fontNamesForFamilyName_(string familyName);
		[DllImport ("__Internal")]
		protected extern static string UP_UIFont_fontWithName_size_(string fontName, float fontSize);
		[DllImport ("__Internal")]
		protected extern static string UP_UIFont_italicSystemFontOfSize_(float fontSize);
		[DllImport ("__Internal")]
		protected extern static float UP_UIFont_labelFontSize();
		[DllImport ("__Internal")]
		protected extern static float UP_UIFont_smallSystemFontSize();
		[DllImport ("__Internal")]
		protected extern static string UP_UIFont_systemFontOfSize_(float fontSize);
		[DllImport ("__Internal")]
		protected extern static float UP_UIFont_systemFontSize();
		[DllImport ("__Internal")]
		protected extern static float UP_UIFont_get_ascender(string objUuid);
		[DllImport ("__Internal")]
		protected extern static float UP_UIFont_get_capHeight(string objUuid);
		[DllImport ("__Internal")]
		protected extern static float UP_UIFont_get_descender(string objUuid);
		[DllImport ("__Internal")]
		protected extern static string UP_UIFont_get_familyName(string objUuid);
		[DllImport ("__Internal")]
		protected extern static string UP_UIFont_get_fontName(string objUuid);
		[DllImport ("__Internal")]
		protected extern static float UP_UIFont_get_leading(string objUuid);
		[DllImport ("__Internal")]
		protected extern static float UP_UIFont_get_lineHeight(string objUuid);
		[DllImport ("__Internal")]
		protected extern static float UP_UIFont_get_pointSize(string objUuid);
		[DllImport ("__Internal")]
		protected extern static float UP_UIFont_get_xHeight(string objUuid);
		[DllImport ("__Internal")]
		protected extern static string UP_UIFont_fontWithSize_(string objUuid, float fontSize);
		/// <summary>
		/// Passes the helper to the base and binds nothing, so no native font is allocated.
		/// </summary>
		public UIFont(_IosBaseClass._NewHelper helper) : base(helper) {}
	    /// <summary>
	    /// Binds the wrapper to an existing native font named by uuid, registering it under the
	    /// class name "UIFont".
	    /// </summary>
	    public UIFont(_IosBaseClass._NewHelper helper, string uuid) : base(helper){ _Init("UIFont", uuid); }
	    /// <summary>
	    /// Allocates a new native UIFont. A null or empty identifier skips _Init and sets _uuid to
	    /// null.
	    /// </summary>
	    public UIFont() : base(_IosBaseClass._newHelper){
	        string uuid = _IosBaseClass.UP_NSObject_alloc_init("UIFont");
	        if(uuid != null && uuid.Length > 0)
	            _Init("UIFont", uuid);
	        else
	            _uuid = null;
	    }		
	    /// <summary>
	    /// Reads _CoreInit._initialized only so that _CoreInit is initialized before this type's
	    /// members run.
	    /// </summary>
	    static UIFont(){ if (_CoreInit._initialized) {} }
	    #endregion
	    
	    
		#region class constants
		#endregion
		
	    public static bool InstancesRespondToSelector (string selectorName) { return UP_NSObject_instancesRespondToSelector("UIFont", selectorName); }
	    /// <summary>
	    /// The class counts as present when its instances respond to init.
	    /// </summary>
	    public new static bool ClassExists { get { return InstancesRespondToSelector("init"); } }
	    /// <summary>
	    /// Returns a wrapper for the bold system font at fontSize points. The as cast yields null
	    /// if the created object is not a UIFont.
	    /// </summary>
	    public static UIFont BoldSystemFontOfSize(float fontSize) { 
			string _retval = UP_UIFont_boldSystemFontOfSize_(fontSize);
			return _ObjectCache._Create(typeof(UIFont), _retval) as UIFont; 
		}
		/// <summary>
		/// The standard sizes here and below return the native float unchanged, with no conversion.
		/// </summary>
		public static float ButtonFontSize() { 
			float _retval = UP_UIFont_buttonFontSize();
			return _retval; 
		}
		/// <summary>
		/// The native side returns every family name in one serialized string. If deserialization
		/// produces anything other than object[], the as cast yields null, so callers must check
		/// for null and cast each element themselves.
		/// </summary>
		public static object[] FamilyNames() { 
			string _retval = UP_UIFont_familyNames();
			return _Serializer._Deserialize(_retval) as object[]; 
		}
		/// <summary>
		/// Same deserialization as FamilyNames, applied to the face names of a single family.
		/// </summary>
		public static object[] FontNames(string familyName) { 
			string _retval = UP_UIFont_fontNamesForFamilyName_(familyName);
			return _Serializer._Deserialize(_retval) as object[]; 
		}
		/// <summary>
		/// Looks up a font by its face name at fontSize points. The result is null if the created
		/// wrapper is not a UIFont.
		/// </summary>
		public static UIFont Font(string fontName, float fontSize) { 
			string _retval = UP_UIFont_fontWithName_size_(fontName, fontSize);
			return _ObjectCache._Create(typeof(UIFont), _retval) as UIFont; 
		}
		public static UIFont ItalicSystemFontOfSize(float fontSize) { 
			string _retval = UP_UIFont_italicSystemFontOfSize_(fontSize);
			return _ObjectCache._Create(typeof(UIFont), _retval) as UIFont; 
		}
		public static float LabelFontSize() { 
			float _retval = UP_UIFont_labelFontSize();
			return _retval; 
		}
		public static float SmallSystemFontSize() { 
			float _retval = UP_UIFont_smallSystemFontSize();
			return _retval; 
		}
		public static UIFont SystemFontOfSize(float fontSize) { 
			string _retval = UP_UIFont_systemFontOfSize_(fontSize);
			return _ObjectCache._Create(typeof(UIFont), _retval) as UIFont; 
		}
		public static float SystemFontSize() { 
			float _retval = UP_UIFont_systemFontSize();
			return _retval; 
		}
		
		//instance Properties 
		public virtual float ascender{get{ return UP_UIFont_get_ascender(Uuid); } }
		
		/// <summary>
		/// Each metric getter reads the native value for this font's Uuid on every access.
		/// </summary>
		public virtual float capHeight{get{ return UP_UIFont_get_capHeight(Uuid); } }
		
		public virtual float descender{get{ return UP_UIFont_get_descender(Uuid); } }
		
		public virtual string familyName{get{ return UP_UIFont_get_familyName(Uuid); } }
		
		public virtual string fontName{get{ return UP_UIFont_get_fontName(Uuid); } }
		
		public virtual float leading{get{ return UP_UIFont_get_leading(Uuid); } }
		
		public virtual float lineHeight{get{ return UP_UIFont_get_lineHeight(Uuid); } }
		
		public virtual float pointSize{get{ return UP_UIFont_get_pointSize(Uuid); } }
		
		public virtual float xHeight{get{ return UP_UIFont_get_xHeight(Uuid); } }
		
		/// <summary>
		/// Instance overload of Font. It passes this font's Uuid along with fontSize, so the native
		/// call derives the new font from this one rather than looking it up by name.
		/// </summary>
		public virtual UIFont Font(float fontSize) { 
			string _retval = UP_UIFont_fontWithSize_(Uuid, fontSize);
			return _ObjectCache._Create(typeof(UIFont), _retval) as UIFont; 
		}
	}
}
