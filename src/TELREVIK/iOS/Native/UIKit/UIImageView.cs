/*
 * Exposes a native image view to managed code. Every property and method forwards to a C function
 * in the __Internal library and identifies the native object by this wrapper's Uuid. Object
 * arguments cross the boundary as their Uuid strings, with null sent as an empty string. Arrays
 * and frames cross as strings produced by _Serializer, and returned handles are turned back into
 * wrappers by _ObjectCache._Create. Each public constructor asks the native side for a new
 * instance and calls _Init only when it gets back a non-empty handle; otherwise it sets _uuid to
 * null. So the instance members depend on a constructor having stored a handle first.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.Utils;
using UnityEngine;

namespace TELREVIK.iOS.Native.UIKit
{
	// ### Wrapper class for iOS UIImageView
	//
	// *no description available from Apple*
	public class UIImageView : UIView
	{
		#region Bindings
		#region #### float _animationDuration
		
		/*
		* *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern double UP_UIImageView_get_animationDuration (string objUuid);
		/// <summary>
		/// Setter half of the pair. The animationDuration property below passes its value through
		/// unchanged as a double.
		/// </summary>
		[DllImport ("__Internal")]
		protected static extern void UP_UIImageView_set_animationDuration (string objUuid, double value);
		#endregion
		#region #### NSArray* _animationImages
		
		/*
		* *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern string UP_UIImageView_get_animationImages (string objUuid);
		/// <summary>
		/// Both directions carry the image array as one serialized string, not as native array
		/// memory. The animationImages property does the conversion with _Serializer.
		/// </summary>
		[DllImport ("__Internal")]
		protected static extern void UP_UIImageView_set_animationImages (string objUuid, string value);
		#endregion
		#region #### NSInteger _animationRepeatCount
		
		/*
		* *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern int UP_UIImageView_get_animationRepeatCount (string objUuid);
		[DllImport ("__Internal")]
		protected static extern void UP_UIImageView_set_animationRepeatCount (string objUuid, int value);
		#endregion
		#region #### BOOL _highlighted
		
		/*
		* *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern bool UP_UIImageView_get_highlighted (string objUuid);
		[DllImport ("__Internal")]
		protected static extern void UP_UIImageView_set_highlighted (string objUuid, bool value);
		#endregion
		#region #### NSArray* _highlightedAnimationImages
		
		/*
		* *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern string UP_UIImageView_get_highlightedAnimationImages (string objUuid);
		[DllImport ("__Internal")]
		protected static extern void UP_UIImageView_set_highlightedAnimationImages (string objUuid, string value);
		#endregion
		#region #### UIImage* _highlightedImage
		
		/*
		* *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern string UP_UIImageView_get_highlightedImage (string objUuid);
		/// <summary>
		/// Images cross as handle strings. The highlightedImage setter passes an empty string when
		/// it is given null.
		/// </summary>
		[DllImport ("__Internal")]
		protected static extern void UP_UIImageView_set_highlightedImage (string objUuid, string value);
		#endregion
		#region #### UIImage* _image
		
		/*
		* *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern string UP_UIImageView_get_image (string objUuid);
		[DllImport ("__Internal")]
		protected static extern void UP_UIImageView_set_image (string objUuid, string value);
		#endregion
		#region #### BOOL _userInteractionEnabled
		
		/*
		* *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern bool UP_UIImageView_get_userInteractionEnabled (string objUuid);
		[DllImport ("__Internal")]
		protected static extern void UP_UIImageView_set_userInteractionEnabled (string objUuid, bool value);
		#endregion
		#region #### UIImageView* initWithImage:
		
		/*
		*  *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern string UP_UIImageView_alloc_initWithImage_ (string className, string image);
		#endregion
		#region #### UIImageView* initWithImage:highlightedImage:
		
		/*
		*  *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern string UP_UIImageView_alloc_initWithImage_highlightedImage_ (string className, string image, string highlightedImage);
		#endregion
		#region #### BOOL isAnimating
		
		/*
		*  *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern bool UP_UIImageView_isAnimating (string objUuid);
		#endregion
		#region #### void startAnimating
		
		/*
		*  *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern void UP_UIImageView_startAnimating (string objUuid);
		#endregion
		#region #### void stopAnimating
		
		/*
		*  *no description available from Apple*
		*
		*/
		[DllImport ("__Internal")]
		protected static extern void UP_UIImageView_stopAnimating (string objUuid);
		#endregion
		#endregion
		
		#region Constructors
		#region #### UIImageView(_NewHelper helper)
		/// <summary>
		/// Passes only the helper to the base and does not call _Init, so no native handle is
		/// attached by this constructor.
		/// </summary>
		public UIImageView (_IosBaseClass._NewHelper helper)
			: base (helper)
		{
			// do nothing here
		}
		#endregion
		#region #### UIImageView(_NewHelper helper, string uuid)
		/// <summary>
		/// Wraps an existing native object. The supplied uuid goes straight to _Init under the
		/// class name, without the emptiness check the other constructors make, so a null or empty
		/// uuid reaches _Init as it is.
		/// </summary>
		public UIImageView (_IosBaseClass._NewHelper helper, string uuid)
			: base (helper)
		{
			_Init ("UIImageView", uuid);
		}
		#endregion
		#region #### UIImageView()
		public UIImageView () : base (_newHelper)
		{
			// Uses the generic alloc/init binding from _IosBaseClass with this class name and
			// keeps the returned string as the handle.
			string uuid = _IosBaseClass.UP_NSObject_alloc_init ("UIImageView");
			// A null or empty result is treated as failure. _Init is then skipped and _uuid
			// cleared, which leaves the wrapper with no native object.
			if (uuid != null && uuid.Length > 0) {
				_Init ("UIImageView", uuid);
			} else {
				_uuid = null;
			}
		}
		#endregion
		#region #### UIImageView(UIImage image)
		public UIImageView (UIImage image) : base (_newHelper)
		{
			// A null image goes across as an empty string rather than as null.
			string uuid = UP_UIImageView_alloc_initWithImage_ ("UIImageView", image == null ? "" : image.Uuid);
			if (uuid != null && uuid.Length > 0) {
				_Init ("UIImageView", uuid);
			} else {
				_uuid = null;
			}
		}
		#endregion
		#region #### UIImageView(UIImage image, UIImage highlightedImage)
		public UIImageView (UIImage image, UIImage highlightedImage) : base (_newHelper)
		{
			// The null-to-empty rule applies to each image on its own. For example, (img, null)
			// sends img.Uuid and an empty string.
			string uuid = UP_UIImageView_alloc_initWithImage_highlightedImage_ ("UIImageView", image == null ? "" : image.Uuid, highlightedImage == null ? "" : highlightedImage.Uuid);
			if (uuid != null && uuid.Length > 0) {
				_Init ("UIImageView", uuid);
			} else {
				_uuid = null;
			}
		}
		#endregion
		#region #### UIImageView(Rect frame)
		public UIImageView (Rect frame) : base (_newHelper)
		{
			// Reuses the frame initializer inherited from UIView but passes this class name. The
			// Rect goes across as a _Serializer string.
			string uuid = UP_UIView_alloc_initWithFrame_ ("UIImageView", _Serializer._Serialize (frame));
			if (uuid != null && uuid.Length > 0) {
				_Init ("UIImageView", uuid);
			} else {
				_uuid = null;
			}
		}
		#endregion
		#endregion
			
		#region Static Methods & Properties
		
		/// <summary>
		/// Only the read of _CoreInit._initialized matters here, since the branch is empty. The
		/// read makes the runtime run _CoreInit's type initializer before this type's static
		/// members are first used.
		/// </summary>
		static UIImageView() {
			if (TELREVIK.iOS.Native.Internals._CoreInit._initialized) {
				// nothing to do here
			}
		}
		
		/// <summary>
		/// Asks about the native class named "UIImageView" by string, so the answer does not change
		/// for managed subclasses of this type.
		/// </summary>
		public static bool InstancesRespondToSelector (string selectorName) {
			return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector ("UIImageView", selectorName);
		}
		
		public static bool ClassExists {
			// True only when the native check reports that instances of the class respond to the
			// init selector.
			get { return UIImageView.InstancesRespondToSelector ("init"); }
		}
			
		#endregion

		#region Methods
		#region #### bool IsAnimating()
		
		/*
		* *no description available from Apple*
		*
		*/
		public virtual bool IsAnimating () {
			// Queried from the native object on every call. Nothing is cached on the managed side.
			return UP_UIImageView_isAnimating (Uuid);
		}
		#endregion
		#region #### void StartAnimating()
		
		/*
		* *no description available from Apple*
		*
		*/
		public virtual void StartAnimating () {
			UP_UIImageView_startAnimating (Uuid);
		}
		#endregion
		#region #### void StopAnimating()
		
		/*
		* *no description available from Apple*
		*
		*/
		public virtual void StopAnimating () {
			UP_UIImageView_stopAnimating (Uuid);
		}
		#endregion
		#endregion
			
		#region Properties

		#region #### double animationDuration
		/// <summary>
		/// Each getter and setter crosses into native code on every access, so repeated reads cost
		/// one call each.
		/// </summary>
		public virtual double animationDuration {
			/*
			* get accessor
			*/
			get { return UP_UIImageView_get_animationDuration (Uuid); }
			/*
			* set accessor
			*/
			set { UP_UIImageView_set_animationDuration (Uuid, value); }
		}
		#endregion
		#region #### object[] animationImages
		/// <summary>
		/// The getter casts the deserialized result with 'as', so a value that is not an object[]
		/// comes back as null instead of throwing. The setter hands the array, even a null one, to
		/// _Serialize.
		/// </summary>
		public virtual object[] animationImages {
			/*
			* get accessor
			*/
			get { return _Serializer._Deserialize (UP_UIImageView_get_animationImages (Uuid)) as object[]; }
			/*
			* set accessor
			*/
			set { UP_UIImageView_set_animationImages (Uuid, _Serializer._Serialize (value)); }
		}
		#endregion
		#region #### int animationRepeatCount
		/// <summary>
		/// A plain int is passed through unchanged both ways, with no range check on this side.
		/// </summary>
		public virtual int animationRepeatCount {
			/*
			* get accessor
			*/
			get { return UP_UIImageView_get_animationRepeatCount (Uuid); }
			/*
			* set accessor
			*/
			set { UP_UIImageView_set_animationRepeatCount (Uuid, value); }
		}
		#endregion
		#region #### bool highlighted
		public virtual bool highlighted {
			/*
			* get accessor
			*/
			get { return UP_UIImageView_get_highlighted (Uuid); }
			/*
			* set accessor
			*/
			set { UP_UIImageView_set_highlighted (Uuid, value); }
		}
		#endregion
		#region #### object[] highlightedAnimationImages
		public virtual object[] highlightedAnimationImages {
			/*
			* get accessor
			*/
			get { return _Serializer._Deserialize (UP_UIImageView_get_highlightedAnimationImages (Uuid)) as object[]; }
			/*
			* set accessor
			*/
			set { UP_UIImageView_set_highlightedAnimationImages (Uuid, _Serializer._Serialize (value)); }
		}
		#endregion
		#region #### UIImage* highlightedImage
		/// <summary>
		/// Same handle handling as image, but it uses the highlighted-image bindings.
		/// </summary>
		public virtual UIImage highlightedImage {
			/*
			* get accessor
			*/
			get { return _ObjectCache._Create (typeof (UIImage), UP_UIImageView_get_highlightedImage (Uuid)) as UIImage; }
			/*
			* set accessor
			*/
			set { UP_UIImageView_set_highlightedImage (Uuid, value == null ? "" : value.Uuid); }
		}
		#endregion
		#region #### UIImage* image
		/// <summary>
		/// The getter gives the returned handle to _ObjectCache._Create with typeof(UIImage) and
		/// casts with 'as', so any non-UIImage result becomes null. The setter sends value.Uuid, or
		/// an empty string for null.
		/// </summary>
		public virtual UIImage image {
			/*
			* get accessor
			*/
			get { return _ObjectCache._Create (typeof (UIImage), UP_UIImageView_get_image (Uuid)) as UIImage; }
			/*
			* set accessor
			*/
			set { UP_UIImageView_set_image (Uuid, value == null ? "" : value.Uuid); }
		}
		#endregion
		#region #### bool userInteractionEnabled
		public virtual bool userInteractionEnabled {
			/*
			* get accessor
			*/
			get { return UP_UIImageView_get_userInteractionEnabled (Uuid); }
			/*
			* set accessor
			*/
			set { UP_UIImageView_set_userInteractionEnabled (Uuid, value); }
		}
		#endregion

		#endregion

		#region Fields
		#endregion

		#region Events
		#endregion

	}
}
