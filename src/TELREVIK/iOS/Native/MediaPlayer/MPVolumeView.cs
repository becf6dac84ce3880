using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.AVFoundation;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;
using UnityEngine;
using TELREVIK.Utils;
using Object = System.Object;

namespace TELREVIK.iOS.Native.MediaPlayer
{
	/// <summary>
	/// MPVolumeView provides a MediaPlayer companion view to allow user interaction with the system output volume. The view will provide a volume slider and a route button when appropriate.
	/// 
	/// Generated from ObjectiveC Interface.
	/// </summary>
	public class MPVolumeView : UIView
	{

		#region External

		#region Methods


		#region showsRouteButton getter
		///<summary>
		/// YES if the volume view will display an [MPVolumeView MPVolumeView][routeButton] button. Objective-C declaration: @property (nonatomic) BOOL showsRouteButton;. </summary>

		[DllImport("__Internal", EntryPoint = "UP_MPVolumeView_get_showsRouteButton")]
		protected static extern bool UP_MPVolumeView_get_showsRouteButton(string objUuid);
		#endregion



		#region showsRouteButton setter
		///<summary>
		/// YES if the volume view will display an [MPVolumeView MPVolumeView][routeButton] button. Objective-C declaration: @property (nonatomic) BOOL showsRouteButton;. </summary>

		[DllImport("__Internal", EntryPoint = "UP_MPVolumeView_set_showsRouteButton")]
		protected static extern void UP_MPVolumeView_set_showsRouteButton(string objUuid, bool value);
		#endregion



		#region showsVolumeSlider getter
		///<summary>
		/// YES if the volume view will display a volume slider. The volume slider is shown by default. Objective-C declaration: @property (nonatomic) BOOL showsVolumeSlider;. </summary>

		[DllImport("__Internal", EntryPoint = "UP_MPVolumeView_get_showsVolumeSlider")]
		protected static extern bool UP_MPVolumeView_get_showsVolumeSlider(string objUuid);
		#endregion



		#region showsVolumeSlider setter
		///<summary>
		/// YES if the volume view will display a volume slider. The volume slider is shown by default. Objective-C declaration: @property (nonatomic) BOOL showsVolumeSlider;. </summary>

		[DllImport("__Internal", EntryPoint = "UP_MPVolumeView_set_showsVolumeSlider")]
		protected static extern void UP_MPVolumeView_set_showsVolumeSlider(string objUuid, bool value);
		#endregion



		#region maximumVolumeSliderImageForState:
		///<summary>
		/// Getter method for image displayed at the maximum value for volume. Objective-C declaration: - (UIImage *)maximumVolumeSliderImageForState:(UIControlState)state. </summary>

		[DllImport("__Internal", EntryPoint = "UP_MPVolumeView_maximumVolumeSliderImageForState_")]
		protected static extern string UP_MPVolumeView_maximumVolumeSliderImageForState_(string objUuid, uint state);
		#endregion



		#region minimumVolumeSliderImageForState:
		///<summary>
		/// Getter method for image displayed at the minimum value for volume. Objective-C declaration: - (UIImage *)minimumVolumeSliderImageForState:(UIControlState)state. </summary>

		[DllImport("__Internal", EntryPoint = "UP_MPVolumeView_minimumVolumeSliderImageForState_")]
		protected static extern string UP_MPVolumeView_minimumVolumeSliderImageForState_(string objUuid, uint state);
		#endregion



		#region routeButtonImageForState:
		///<summary>
		/// Getter method for image displayed by the route button. Objective-C declaration: - (UIImage *)routeButtonImageForState:(UIControlState)state. </summary>

		[DllImport("__Internal", EntryPoint = "UP_MPVolumeView_routeButtonImageForState_")]
		protected static extern string UP_MPVolumeView_routeButtonImageForState_(string objUuid, uint state);
		#endregion



		#region routeButtonRectForBounds:
		///<summary>
		/// Returns the The rect where the [MPVolumeView MPVolumeView][routeButton] button will be located. The route button will be scaled to fit the rectangle. Objective-C declaration: - (CGRect)routeButtonRectForBounds:(CGRect)bounds. </summary>

		[DllImport("__Internal", EntryPoint = "UP_MPVolumeView_routeButtonRectForBounds_")]
		protected static extern string UP_MPVolumeView_routeButtonRectForBounds_(string objUuid, string bounds);
		#endregion



		#region setMaximumVolumeSliderImage:forState:
		///<summary>
		/// Setter method for image displayed at the maximum value for volume. Default is to draw the right portion of the default slider track on the right side of the button. Objective-C declaration: - (void)setMaximumVolumeSliderImage:(UIImage *)image forState:(UIControlState)state. </summary>

		[DllImport("__Internal", EntryPoint = "UP_MPVolumeView_setMaximumVolumeSliderImage_forState_")]
		protected static extern void UP_MPVolumeView_setMaximumVolumeSliderImage_forState_(string objUuid, string image, uint state);
		#endregion



		#region setMinimumVolumeSliderImage:forState:
		///<summary>
		/// setter method for image displayed at the minimum value for volume. The default is to draw the left portion of the default slider track on the left side of the button. Objective-C declaration: - (void)setMinimumVolumeSliderImage:(UIImage *)image forState:(UIControlState)state. </summary>

		[DllImport("__Internal", EntryPoint = "UP_MPVolumeView_setMinimumVolumeSliderImage_forState_")]
		protected static extern void UP_MPVolumeView_setMinimumVolumeSliderImage_forState_(string objUuid, string image, uint state);
		#endregion



		#region setRouteButtonImage:forState:
		///<summary>
		/// Setter method for image displayed by the route button. The image will be scaled to the given rect. Objective-C declaration: - (void)setRouteButtonImage:(UIImage *)image forState:(UIControlState)state. </summary>

		[DllImport("__Internal", EntryPoint = "UP_MPVolumeView_setRouteButtonImage_forState_")]
		protected static extern void UP_MPVolumeView_setRouteButtonImage_forState_(string objUuid, string image, uint state);
		#endregion



		#region setVolumeThumbImage:forState:
		///<summary>
		/// Setter method for image displayed by the volume thumb Objective-C declaration: - (void)setVolumeThumbImage:(UIImage *)image forState:(UIControlState)state. </summary>

		[DllImport("__Internal", EntryPoint = "UP_MPVolumeView_setVolumeThumbImage_forState_")]
		protected static extern void UP_MPVolumeView_setVolumeThumbImage_forState_(string objUuid, string image, uint state);
		#endregion



		#region sizeThatFits:
		///<summary>
		/// Override sizeThatFits to return the desired size that the volume view should be sized to. Width is relevant and height is fixed. Objective-C declaration: - (CGSize)sizeThatFits:(CGSize)size. </summary>

		[DllImport("__Internal", EntryPoint = "UP_MPVolumeView_sizeThatFits_")]
		protected static extern string UP_MPVolumeView_sizeThatFits_(string objUuid, string size);
		#endregion



		#region volumeSliderRectForBounds:
		///<summary>
		/// Returns the The rect where the volume slider will be located. The system volume slider is 212 pixels wide and 40 pixels in height. Objective-C declaration: - (CGRect)volumeSliderRectForBounds:(CGRect)bounds. </summary>

		[DllImport("__Internal", EntryPoint = "UP_MPVolumeView_volumeSliderRectForBounds_")]
		protected static extern string UP_MPVolumeView_volumeSliderRectForBounds_(string objUuid, string bounds);
		#endregion



		#region volumeThumbImageForState:
		///<summary>
		/// Getter method for image displayed by the volume thumb Objective-C declaration: - (UIImage *)volumeThumbImageForState:(UIControlState)state. </summary>

		[DllImport("__Internal", EntryPoint = "UP_MPVolumeView_volumeThumbImageForState_")]
		protected static extern string UP_MPVolumeView_volumeThumbImageForState_(string objUuid, uint state);
		#endregion



		#region volumeThumbRectForBounds:volumeSliderRect:value:
		///<summary>
		/// Returns the The rect where the volume thumb will be located. The thumb size will be fixed by default for each state. Objective-C declaration: - (CGRect)volumeThumbRectForBounds:(CGRect)bounds volumeSliderRect:(CGRect)rect value:(float)value. </summary>

		[DllImport("__Internal", EntryPoint = "UP_MPVolumeView_volumeThumbRectForBounds_volumeSliderRect_value_")]
		protected static extern string UP_MPVolumeView_volumeThumbRectForBounds_volumeSliderRect_value_(string objUuid, string bounds, string rect, float value);
		#endregion



		#endregion

		#endregion

		#region Constructors


		/// <summary>
		/// Binds no native object itself; this overload only forwards the helper to the base, and
		/// whatever sets up the instance has to do it elsewhere.
		/// </summary>
		public MPVolumeView(_IosBaseClass._NewHelper helper) : base(helper) { }
		/// <summary>
		/// Wraps a native MPVolumeView that already exists and is identified by the given uuid,
		/// instead of allocating a new one.
		/// </summary>
		public MPVolumeView(_IosBaseClass._NewHelper helper, string uuid) : base(helper) { _Init("MPVolumeView", uuid); }

		/// <summary>
		/// MPVolumeView provides a MediaPlayer companion view to allow user interaction with the system output volume. The view will provide a volume slider and a route button when appropriate. 
		/// </summary>		
		public MPVolumeView() : base(_IosBaseClass._newHelper) 
		{
			// The native side answers with the uuid string of the new object, and that string is
			// the only handle later calls use to reach it.
			var uuid = _IosBaseClass.UP_NSObject_alloc_init("MPVolumeView");
			// A null or empty uuid means no native object came back, so the wrapper is left with a
			// null _uuid rather than being registered under an unusable key.
			if(uuid != null && uuid.Length > 0)
				base._Init("MPVolumeView", uuid);
			else
				_uuid = null;
		}

		public MPVolumeView(Rect frame) : base(_IosBaseClass._newHelper) 
		{
			// The frame crosses the native boundary as a serialized string, like every other
			// struct argument in this class; the same null or empty check as the parameterless
			// constructor follows.
			var uuid = UIView.UP_UIView_alloc_initWithFrame_("MPVolumeView", _Serializer._Serialize(frame));
			if(uuid != null && uuid.Length > 0)
				base._Init("MPVolumeView", uuid);
			else
				_uuid = null;
		}




		#endregion


		/// <summary>
		/// Runs once, before the first use of this type.
		/// </summary>
		static MPVolumeView()
		{
			// Reading this static field makes the runtime run _MediaPlayerInit's type initializer,
			// if it has one, before this class is used; the return leaves nothing else in this
			// body to skip.
			if(_MediaPlayerInit._initialized)
				return;
		}


		#region Static


		public static bool InstancesRespondToSelector(string selectorName)
		{
			// The class name is fixed, so this always asks about MPVolumeView and never about a
			// subclass of this wrapper.
			return NSObject.UP_NSObject_instancesRespondToSelector("MPVolumeView", selectorName);
		}



		public static bool ClassExists 
		{ 
			// Probes with "init" because every NSObject subclass answers to it, so a false result
			// points to the class being absent at runtime rather than to a missing method.
			get { return InstancesRespondToSelector("init"); }
		}


		#endregion




		#region Properties


		#region showsRouteButton

		/// <summary>
		/// YES if the volume view will display an [MPVolumeView MPVolumeView][routeButton] button. Objective-C declaration: @property (nonatomic) BOOL showsRouteButton;. 
		/// 
		/// Generated from Objective-C property.
		/// </summary>
		public virtual bool showsRouteButton
		{
			get
			{
				// Nothing is cached on the managed side; every read goes to the native object
				// through Uuid.
				return MPVolumeView.UP_MPVolumeView_get_showsRouteButton(Uuid);
			}
			set
			{
				// Writes straight through to the native object, so a later read reflects whatever
				// the native side holds, not necessarily this value.
				MPVolumeView.UP_MPVolumeView_set_showsRouteButton(Uuid, value);
			}
		}

		#endregion
		#region showsVolumeSlider

		/// <summary>
		/// YES if the volume view will display a volume slider. The volume slider is shown by default. Objective-C declaration: @property (nonatomic) BOOL showsVolumeSlider;. 
		/// 
		/// Generated from Objective-C property.
		/// </summary>
		public virtual bool showsVolumeSlider
		{
			get
			{
				return MPVolumeView.UP_MPVolumeView_get_showsVolumeSlider(Uuid);
			}
			set
			{
				MPVolumeView.UP_MPVolumeView_set_showsVolumeSlider(Uuid, value);
			}
		}

		#endregion

		#region MaximumVolumeSliderImage

		/// <summary>
		/// Getter method for image displayed at the maximum value for volume. Objective-C declaration: - (UIImage *)maximumVolumeSliderImageForState:(UIControlState)state. 
		/// 
		/// Generated from Objective-C method.
		/// </summary>
		public virtual UIImage MaximumVolumeSliderImage(UIControlState state)
		{
			// UIControlState goes across as its numeric value, so combined flags reach the native
			// call as one bitmask.
			var uuid = MPVolumeView.UP_MPVolumeView_maximumVolumeSliderImageForState_(Uuid, (uint)state);
			// The native result is a uuid string that the object cache turns into a wrapper; the
			// "as" cast yields null, not an exception, if the cached object is not a UIImage.
			return _ObjectCache._Create(typeof(UIImage), uuid) as UIImage;
		}

		#endregion
		#region MinimumVolumeSliderImage

		/// <summary>
		/// Getter method for image displayed at the minimum value for volume. Objective-C declaration: - (UIImage *)minimumVolumeSliderImageForState:(UIControlState)state. 
		/// 
		/// Generated from Objective-C method.
		/// </summary>
		public virtual UIImage MinimumVolumeSliderImage(UIControlState state)
		{
			// Same uuid round trip as MaximumVolumeSliderImage, with the state sent as its numeric
			// value.
			var uuid = MPVolumeView.UP_MPVolumeView_minimumVolumeSliderImageForState_(Uuid, (uint)state);
			return _ObjectCache._Create(typeof(UIImage), uuid) as UIImage;
		}

		#endregion
		#region RouteButtonImage

		/// <summary>
		/// Getter method for image displayed by the route button. Objective-C declaration: - (UIImage *)routeButtonImageForState:(UIControlState)state. 
		/// 
		/// Generated from Objective-C method.
		/// </summary>
		public virtual UIImage RouteButtonImage(UIControlState state)
		{
			// Same uuid round trip as the other image getters, with the state sent as its numeric
			// value.
			var uuid = MPVolumeView.UP_MPVolumeView_routeButtonImageForState_(Uuid, (uint)state);
			return _ObjectCache._Create(typeof(UIImage), uuid) as UIImage;
		}

		#endregion
		#region RouteButtonRect

		/// <summary>
		/// Returns the The rect where the [MPVolumeView MPVolumeView][routeButton] button will be located. The route button will be scaled to fit the rectangle. Objective-C declaration: - (CGRect)routeButtonRectForBounds:(CGRect)bounds. 
		/// 
		/// Generated from Objective-C method.
		/// </summary>
		public virtual Rect RouteButtonRect(Rect bounds)
		{
			// Rect is a struct, so if the deserializer returns null, the unboxing cast throws
			// NullReferenceException, and any other type throws InvalidCastException.
			return (Rect)(_Serializer._Deserialize(MPVolumeView.UP_MPVolumeView_routeButtonRectForBounds_(Uuid, _Serializer._Serialize(bounds))));
		}

		#endregion
		#region SetMaximumVolumeSliderImage

		/// <summary>
		/// Setter method for image displayed at the maximum value for volume. Default is to draw the right portion of the default slider track on the right side of the button. Objective-C declaration: - (void)setMaximumVolumeSliderImage:(UIImage *)image forState:(UIControlState)state. 
		/// 
		/// Generated from Objective-C method.
		/// </summary>
		public virtual void SetMaximumVolumeSliderImage(UIImage image, UIControlState state)
		{
			// A null image is sent as an empty string, never as null, so the native entry point
			// always receives a string for the image argument.
			MPVolumeView.UP_MPVolumeView_setMaximumVolumeSliderImage_forState_(Uuid, (image == null ? "" : image.Uuid), (uint)state);
		}

		#endregion
		#region SetMinimumVolumeSliderImage

		/// <summary>
		/// setter method for image displayed at the minimum value for volume. The default is to draw the left portion of the default slider track on the left side of the button. Objective-C declaration: - (void)setMinimumVolumeSliderImage:(UIImage *)image forState:(UIControlState)state. 
		/// 
		/// Generated from Objective-C method.
		/// </summary>
		public virtual void SetMinimumVolumeSliderImage(UIImage image, UIControlState state)
		{
			// Same null-to-empty-string rule as SetMaximumVolumeSliderImage; the state is sent as
			// its numeric value.
			MPVolumeView.UP_MPVolumeView_setMinimumVolumeSliderImage_forState_(Uuid, (image == null ? "" : image.Uuid), (uint)state);
		}

		#endregion
		#region SetRouteButtonImage

		/// <summary>
		/// Setter method for image displayed by the route button. The image will be scaled to the given rect. Objective-C declaration: - (void)setRouteButtonImage:(UIImage *)image forState:(UIControlState)state. 
		/// 
		/// Generated from Objective-C method.
		/// </summary>
		public virtual void SetRouteButtonImage(UIImage image, UIControlState state)
		{
			// Same null-to-empty-string rule as the other image setters.
			MPVolumeView.UP_MPVolumeView_setRouteButtonImage_forState_(Uuid, (image == null ? "" : image.Uuid), (uint)state);
		}

		#endregion
		#region SetVolumeThumbImage

		/// <summary>
		/// Setter method for image displayed by the volume thumb Objective-C declaration: - (void)setVolumeThumbImage:(UIImage *)image forState:(UIControlState)state. 
		/// 
		/// Generated from Objective-C method.
		/// </summary>
		public virtual void SetVolumeThumbImage(UIImage image, UIControlState state)
		{
			// Same null-to-empty-string rule as the other image setters.
			MPVolumeView.UP_MPVolumeView_setVolumeThumbImage_forState_(Uuid, (image == null ? "" : image.Uuid), (uint)state);
		}

		#endregion
		#region SizeThatFits

		/// <summary>
		/// Override sizeThatFits to return the desired size that the volume view should be sized to. Width is relevant and height is fixed. Objective-C declaration: - (CGSize)sizeThatFits:(CGSize)size. 
		/// 
		/// Generated from Objective-C method.
		/// </summary>
		public virtual Size SizeThatFits(Size size)
		{
			// The requested size is serialized on the way in and the result deserialized on the
			// way out; a result of any type other than Size makes the explicit cast throw.
			return (Size)(_Serializer._Deserialize(MPVolumeView.UP_MPVolumeView_sizeThatFits_(Uuid, _Serializer._Serialize(size))));
		}

		#endregion
		#region VolumeSliderRect

		/// <summary>
		/// Returns the The rect where the volume slider will be located. The system volume slider is 212 pixels wide and 40 pixels in height. Objective-C declaration: - (CGRect)volumeSliderRectForBounds:(CGRect)bounds. 
		/// 
		/// Generated from Objective-C method.
		/// </summary>
		public virtual Rect VolumeSliderRect(Rect bounds)
		{
			// Same serialize, call, deserialize and unbox sequence as RouteButtonRect, with the
			// same exceptions on a null or mistyped result.
			return (Rect)(_Serializer._Deserialize(MPVolumeView.UP_MPVolumeView_volumeSliderRectForBounds_(Uuid, _Serializer._Serialize(bounds))));
		}

		#endregion
		#region VolumeThumbImage

		/// <summary>
		/// Getter method for image displayed by the volume thumb Objective-C declaration: - (UIImage *)volumeThumbImageForState:(UIControlState)state. 
		/// 
		/// Generated from Objective-C method.
		/// </summary>
		public virtual UIImage VolumeThumbImage(UIControlState state)
		{
			var uuid = MPVolumeView.UP_MPVolumeView_volumeThumbImageForState_(Uuid, (uint)state);
			return _ObjectCache._Create(typeof(UIImage), uuid) as UIImage;
		}

		#endregion
		#region VolumeThumbRect

		/// <summary>
		/// Returns the The rect where the volume thumb will be located. The thumb size will be fixed by default for each state. Objective-C declaration: - (CGRect)volumeThumbRectForBounds:(CGRect)bounds volumeSliderRect:(CGRect)rect value:(float)value. 
		/// 
		/// Generated from Objective-C method.
		/// </summary>
		public virtual Rect VolumeThumbRect(Rect bounds, Rect rect, float value)
		{
			// The two rects are serialized, but value goes across as a plain float, matching the
			// float in the Objective-C declaration.
			return (Rect)(_Serializer._Deserialize(MPVolumeView.UP_MPVolumeView_volumeThumbRectForBounds_volumeSliderRect_value_(Uuid, _Serializer._Serialize(bounds), _Serializer._Serialize(rect), value)));
		}

		#endregion



		#endregion



	} // class MPVolumeView
} // namespace TELREVIK.iOS.Native.MediaPlayer
