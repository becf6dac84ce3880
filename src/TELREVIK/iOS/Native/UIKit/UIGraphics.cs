/*
 * Static bridge to the native image-context drawing functions, holding no managed state.
 * BeginImageContext sends a serialized Size to native code. GetCurrentContext and
 * GetImageFromCurrentImageContext wrap the returned identifier strings as CGContext and UIImage,
 * and EndImageContext closes the context. These calls bracket drawing: begin, draw and capture,
 * then end.
 */
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using System.Runtime.InteropServices;
using TELREVIK.Utils;
    
namespace TELREVIK.iOS.Native.UIKit {
	static public class UIGraphics {

		#region class Declaration boilerplate
		[DllImport ("__Internal")]
		private extern static void UP_UIGraphics_UIGraphicsBeginImageContext(string size);
		[DllImport ("__Internal")]
		private extern static string UP_UIGraphics_UIGraphicsGetCurrentContext();
		[DllImport ("__Internal")]
		private extern static string UP_UIGraphics_UIGraphicsGetImageFromCurrentImageContext();
		[DllImport ("__Internal")]
		private extern static void UP_UIGraphics_UIGraphicsEndImageContext();
	    static UIGraphics(){ if (_CoreInit._initialized) {} }
	    #endregion
	    
	    
		#region class constants
		#endregion
		
	    /// <summary>
	    /// The Size crosses into native code as a string produced by _Serializer._Serialize.
	    /// </summary>
	    static public void BeginImageContext(Size size) { 
			UP_UIGraphics_UIGraphicsBeginImageContext(_Serializer._Serialize(size));
		}
		static public CGContext GetCurrentContext() { 
			string _retval = UP_UIGraphics_UIGraphicsGetCurrentContext();
			return _ObjectCache._Create(typeof(CGContext), _retval) as CGContext; 
		}
		/// <summary>
		/// The as cast yields null if the wrapper created from the returned identifier is not a
		/// UIImage.
		/// </summary>
		static public UIImage GetImageFromCurrentImageContext() { 
			string _retval = UP_UIGraphics_UIGraphicsGetImageFromCurrentImageContext();
			return _ObjectCache._Create(typeof(UIImage), _retval) as UIImage; 
		}
		static public void EndImageContext() { 
			UP_UIGraphics_UIGraphicsEndImageContext();
		}
	}
}
