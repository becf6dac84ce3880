/*
 * Wraps a native UIKit Bezier path so Unity scripts can build, query and draw vector shapes on
 * iOS. Each wrapper holds the string uuid of its native object. Static factories call a native
 * constructor and turn the returned uuid into a new wrapper through ObjectCache._Create, while
 * instance members pass Uuid plus their arguments to a matching extern entry point. Unity values
 * (Vector2, Rect, Size, Matrix4x4) cross the boundary as strings made by Serializer, and enums
 * cross as their integer values. Other wrappers cross as their uuid, with null sent as an empty
 * string. All path state lives on the native side, so every property read is a fresh native call.
 */
using System.Runtime.InteropServices;

using TELREVIK.Utils;

using UnityEngine;

using IosBaseClass = TELREVIK.iOS.Native.Internals._IosBaseClass;
using Serializer = TELREVIK.iOS.Native.Internals._Serializer;
using ObjectCache = TELREVIK.iOS.Native.Internals._ObjectCache;
using CoreInit = TELREVIK.iOS.Native.Internals._CoreInit;
using NSObject = TELREVIK.iOS.Native.Foundation.NSObject;
using NSData = TELREVIK.iOS.Native.Foundation.NSData;
using NSLocale = TELREVIK.iOS.Native.Foundation.NSLocale;
using NSTimeZone = TELREVIK.iOS.Native.Foundation.NSTimeZone;
using NSURL = TELREVIK.iOS.Native.Foundation.NSURL;
using UIView = TELREVIK.iOS.Native.UIKit.UIView;
using UIWindow = TELREVIK.iOS.Native.UIKit.UIWindow;
using UIResponder = TELREVIK.iOS.Native.UIKit.UIResponder;

namespace TELREVIK.iOS.Native.UIKit
{
	public class UIBezierPath : NSObject
	{
		#region Wrapper Class Init/Decl.

		/// <summary>
		/// The helper overloads skip native allocation: the first leaves the wrapper unbound, and
		/// the second binds it through _Init to the native path named by uuid.
		/// </summary>
		public UIBezierPath (IosBaseClass._NewHelper helper) : base (helper) {}
		public UIBezierPath (IosBaseClass._NewHelper helper, string uuid) : base (helper)
		{
			_Init ("UIBezierPath", uuid);
		}
		public UIBezierPath () : base (IosBaseClass._newHelper)
		{
			// Allocates and initializes a fresh native path; a null or empty uuid is treated as no
			// object, so the wrapper is left with _uuid null instead of being bound.
			string allocInitUuid = IosBaseClass.UP_NSObject_alloc_init ("UIBezierPath");
			if (allocInitUuid != null && allocInitUuid.Length > 0)
				_Init ("UIBezierPath", allocInitUuid);
			else
				_uuid = null;
		}
		static UIBezierPath ()
		{
			// Reading this field is the constructor's whole effect: it makes the runtime
			// initialize CoreInit before UIBezierPath is used.
			if (CoreInit._initialized) {}
		}

		#endregion Class Wrapper

		#region Class Methods

		public static bool InstancesRespondToSelector (string selectorName)
			{ return NSObject.UP_NSObject_instancesRespondToSelector ("UIBezierPath", selectorName); }

		/// <summary>
		/// True when native instances of the class respond to init, which serves as a run-time test
		/// that the class exists.
		/// </summary>
		public static bool ClassExists { get
		{
			return InstancesRespondToSelector ("init");
		} }

		#region P/Invokes.

		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_bezierPath")]
		protected static extern string UP_UIBezierPath_bezierPath();
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_bezierPathWithArcCenter_radius_startAngle_endAngle_clockwise_")]
		protected static extern string UP_UIBezierPath_bezierPathWithArcCenter_radius_startAngle_endAngle_clockwise_(string center, float radius, float startAngle, float endAngle, bool clockwise);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_bezierPathWithCGPath_")]
		protected static extern string UP_UIBezierPath_bezierPathWithCGPath_(string CGPath);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_bezierPathWithOvalInRect_")]
		protected static extern string UP_UIBezierPath_bezierPathWithOvalInRect_(string rect);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_bezierPathWithRect_")]
		protected static extern string UP_UIBezierPath_bezierPathWithRect_(string rect);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_bezierPathWithRoundedRect_byRoundingCorners_cornerRadii_")]
		protected static extern string UP_UIBezierPath_bezierPathWithRoundedRect_byRoundingCorners_cornerRadii_(string rect, uint corners, string cornerRadii);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_bezierPathWithRoundedRect_cornerRadius_")]
		protected static extern string UP_UIBezierPath_bezierPathWithRoundedRect_cornerRadius_(string rect, float cornerRadius);

		#endregion

		/// <summary>
		/// Returns a new, empty path. UIKit requires a current point before lines or curves are
		/// added, so MoveToPoint is the first call on such a path.
		/// </summary>
		public static UIBezierPath BezierPath ()
		{
			string resultUuid = UP_UIBezierPath_bezierPath();
			return ObjectCache._Create (typeof (UIBezierPath), resultUuid) as UIBezierPath;
		}

		/// <summary>
		/// Starts a path with one arc, with center sent as a Serializer string and the angles
		/// passed through as floats in radians, as UIKit measures them. For example, center
		/// (50,50), radius 20, start 0, end 3.14159 and clockwise true gives a half circle from
		/// (70,50) to (30,50).
		/// </summary>
		public static UIBezierPath BezierPath (Vector2 center, float radius, float startAngle, float endAngle, bool clockwise)
		{
			string resultUuid = UP_UIBezierPath_bezierPathWithArcCenter_radius_startAngle_endAngle_clockwise_(
				Serializer._Serialize (center), radius, startAngle, endAngle, clockwise );
			return ObjectCache._Create (typeof (UIBezierPath), resultUuid) as UIBezierPath;
		}

		/// <summary>
		/// Builds the path from a CoreGraphics path wrapper; a null argument is sent as an empty
		/// string.
		/// </summary>
		public static UIBezierPath BezierPath (TELREVIK.iOS.Native.CoreGraphics.CGPath CGPath)
		{
			string resultUuid = UP_UIBezierPath_bezierPathWithCGPath_ ((null==CGPath)?"":CGPath.Uuid);
			return ObjectCache._Create (typeof (UIBezierPath), resultUuid) as UIBezierPath;
		}

		/// <summary>
		/// The oval is inscribed in rect, so a square rect gives a circle; rect crosses as one
		/// serialized string, not field by field.
		/// </summary>
		public static UIBezierPath BezierPathWithOvalInRect(Rect rect)
		{
			string resultUuid = UP_UIBezierPath_bezierPathWithOvalInRect_(Serializer._Serialize (rect));
			return ObjectCache._Create (typeof (UIBezierPath), resultUuid) as UIBezierPath;
		}

		public static UIBezierPath BezierPath(Rect rect)
		{
			string resultUuid = UP_UIBezierPath_bezierPathWithRect_(Serializer._Serialize (rect));
			return ObjectCache._Create (typeof (UIBezierPath), resultUuid) as UIBezierPath;
		}

		/// <summary>
		/// corners is cast to uint, so the native side receives the enum's raw value. cornerRadii
		/// is a Size, serialized the same way as rect.
		/// </summary>
		public static UIBezierPath BezierPath(Rect rect, UIRectCorner corners, Size cornerRadii)
		{
			string resultUuid = UP_UIBezierPath_bezierPathWithRoundedRect_byRoundingCorners_cornerRadii_
				(Serializer._Serialize (rect), (uint)corners, Serializer._Serialize (cornerRadii));
			return ObjectCache._Create (typeof (UIBezierPath), resultUuid) as UIBezierPath;
		}

		/// <summary>
		/// Rounds all four corners by the same cornerRadius; the overload above rounds only the
		/// chosen corners.
		/// </summary>
		public static UIBezierPath BezierPath(Rect rect, float cornerRadius)
		{
			string resultUuid = UP_UIBezierPath_bezierPathWithRoundedRect_cornerRadius_(
				Serializer._Serialize (rect), cornerRadius );
			return ObjectCache._Create (typeof (UIBezierPath), resultUuid) as UIBezierPath;
		}

		#endregion Class Methods

		#region P/Invokes.

		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_get_bounds")]
		protected static extern string UP_UIBezierPath_get_bounds(string objUuid);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_get_CGPath")]
		protected static extern string UP_UIBezierPath_get_CGPath(string objUuid);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_set_CGPath")]
		protected static extern void UP_UIBezierPath_set_CGPath(string objUuid, string value);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_get_currentPoint")]
		protected static extern string UP_UIBezierPath_get_currentPoint(string objUuid);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_get_empty")]
		protected static extern bool UP_UIBezierPath_get_empty(string objUuid);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_get_flatness")]
		protected static extern float UP_UIBezierPath_get_flatness(string objUuid);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_set_flatness")]
		protected static extern void UP_UIBezierPath_set_flatness(string objUuid, float value);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_get_lineCapStyle")]
		protected static extern int UP_UIBezierPath_get_lineCapStyle(string objUuid);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_set_lineCapStyle")]
		protected static extern void UP_UIBezierPath_set_lineCapStyle(string objUuid, int value);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_get_lineJoinStyle")]
		protected static extern int UP_UIBezierPath_get_lineJoinStyle(string objUuid);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_set_lineJoinStyle")]
		protected static extern void UP_UIBezierPath_set_lineJoinStyle(string objUuid, int value);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_get_lineWidth")]
		protected static extern float UP_UIBezierPath_get_lineWidth(string objUuid);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_set_lineWidth")]
		protected static extern void UP_UIBezierPath_set_lineWidth(string objUuid, float value);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_get_miterLimit")]
		protected static extern float UP_UIBezierPath_get_miterLimit(string objUuid);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_set_miterLimit")]
		protected static extern void UP_UIBezierPath_set_miterLimit(string objUuid, float value);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_get_usesEvenOddFillRule")]
		protected static extern bool UP_UIBezierPath_get_usesEvenOddFillRule(string objUuid);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_set_usesEvenOddFillRule")]
		protected static extern void UP_UIBezierPath_set_usesEvenOddFillRule(string objUuid, bool value);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_addArcWithCenter_radius_startAngle_endAngle_clockwise_")]
		protected static extern void UP_UIBezierPath_addArcWithCenter_radius_startAngle_endAngle_clockwise_(string objUuid, string center, float radius, float startAngle, float endAngle, bool clockwise);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_addClip")]
		protected static extern void UP_UIBezierPath_addClip(string objUuid);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_addCurveToPoint_controlPoint1_controlPoint2_")]
		protected static extern void UP_UIBezierPath_addCurveToPoint_controlPoint1_controlPoint2_(string objUuid, string endPoint, string controlPoint1, string controlPoint2);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_addLineToPoint_")]
		protected static extern void UP_UIBezierPath_addLineToPoint_(string objUuid, string point);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_addQuadCurveToPoint_controlPoint_")]
		protected static extern void UP_UIBezierPath_addQuadCurveToPoint_controlPoint_(string objUuid, string endPoint, string controlPoint);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_appendPath_")]
		protected static extern void UP_UIBezierPath_appendPath_(string objUuid, string bezierPath);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_applyTransform_")]
		protected static extern void UP_UIBezierPath_applyTransform_(string objUuid, string transform);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_bezierPathByReversingPath")]
		protected static extern string UP_UIBezierPath_bezierPathByReversingPath(string objUuid);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_closePath")]
		protected static extern void UP_UIBezierPath_closePath(string objUuid);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_containsPoint_")]
		protected static extern bool UP_UIBezierPath_containsPoint_(string objUuid, string point);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_fill")]
		protected static extern void UP_UIBezierPath_fill(string objUuid);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_fillWithBlendMode_alpha_")]
		protected static extern void UP_UIBezierPath_fillWithBlendMode_alpha_(string objUuid, int blendMode, float alpha);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_moveToPoint_")]
		protected static extern void UP_UIBezierPath_moveToPoint_(string objUuid, string point);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_removeAllPoints")]
		protected static extern void UP_UIBezierPath_removeAllPoints(string objUuid);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_stroke")]
		protected static extern void UP_UIBezierPath_stroke(string objUuid);
		[DllImport ("__Internal", EntryPoint="UP_UIBezierPath_strokeWithBlendMode_alpha_")]
		protected static extern void UP_UIBezierPath_strokeWithBlendMode_alpha_(string objUuid, int blendMode, float alpha);

		#endregion

		#region Properties

		/// <summary>
		/// The cast unboxes whatever Serializer returns, so it throws unless the native string
		/// deserializes to a Rect. currentPoint follows the same rule for Vector2.
		/// </summary>
		public virtual Rect bounds { get {
			return (Rect)Serializer._Deserialize (UP_UIBezierPath_get_bounds(Uuid));
		} }
		/// <summary>
		/// Reading wraps the uuid of the native path's CGPath in a CoreGraphics path wrapper;
		/// setting a null value sends an empty string.
		/// </summary>
		public virtual TELREVIK.iOS.Native.CoreGraphics.CGPath CGPath {
			get {
				string resultUuid = UP_UIBezierPath_get_CGPath(Uuid);
				return ObjectCache._Create (typeof (TELREVIK.iOS.Native.CoreGraphics.CGPath), resultUuid) as TELREVIK.iOS.Native.CoreGraphics.CGPath;
			}
			set { UP_UIBezierPath_set_CGPath (Uuid, (null==value)?"":value.Uuid); }
		}
		public virtual Vector2 currentPoint { get {
			return (Vector2)Serializer._Deserialize (UP_UIBezierPath_get_currentPoint(Uuid));
		} }
		public virtual bool empty { get {
			return UP_UIBezierPath_get_empty (Uuid);
		} }
		/// <summary>
		/// flatness, lineWidth and miterLimit pass floats straight through; no range is checked
		/// here, so the only limits are those of the native side.
		/// </summary>
		public virtual float flatness {
			get {
				return UP_UIBezierPath_get_flatness (Uuid);
			}
			set { UP_UIBezierPath_set_flatness (Uuid, value); }
		}
		/// <summary>
		/// Enums are exchanged as their int values in both directions. A raw value from native code
		/// with no matching member still casts without error, so callers may see an unnamed enum
		/// value. lineJoinStyle follows the same pattern.
		/// </summary>
		public virtual TELREVIK.iOS.Native.CoreGraphics.CGLineCap lineCapStyle {
			get {
				int rawValue = UP_UIBezierPath_get_lineCapStyle (Uuid);
				return (TELREVIK.iOS.Native.CoreGraphics.CGLineCap)rawValue;
			}
			set { UP_UIBezierPath_set_lineCapStyle (Uuid, (int)value); }
		}
		public virtual TELREVIK.iOS.Native.CoreGraphics.CGLineJoin lineJoinStyle {
			get {
				int rawValue = UP_UIBezierPath_get_lineJoinStyle (Uuid);
				return (TELREVIK.iOS.Native.CoreGraphics.CGLineJoin)rawValue;
			}
			set { UP_UIBezierPath_set_lineJoinStyle (Uuid, (int)value); }
		}
		public virtual float lineWidth {
			get {
				return UP_UIBezierPath_get_lineWidth (Uuid);
			}
			set { UP_UIBezierPath_set_lineWidth (Uuid, value); }
		}
		public virtual float miterLimit {
			get {
				return UP_UIBezierPath_get_miterLimit (Uuid);
			}
			set { UP_UIBezierPath_set_miterLimit (Uuid, value); }
		}
		public virtual bool usesEvenOddFillRule {
			get {
				return UP_UIBezierPath_get_usesEvenOddFillRule (Uuid);
			}
			set { UP_UIBezierPath_set_usesEvenOddFillRule (Uuid, value); }
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Adds an arc to the existing path, with the same argument meanings as the arc factory. In
		/// UIKit, if the path already has a current point, a straight line joins it to the arc's
		/// start.
		/// </summary>
		public virtual void AddArc(Vector2 center, float radius, float startAngle, float endAngle, bool clockwise)
		{
			UP_UIBezierPath_addArcWithCenter_radius_startAngle_endAngle_clockwise_(Uuid,
					Serializer._Serialize (center), radius, startAngle, endAngle, clockwise);
		}
		/// <summary>
		/// Intersects the clipping region of the current graphics context with this path, so it
		/// only has an effect while a context is current, as with Fill and Stroke.
		/// </summary>
		public virtual void AddClip()
		{
			UP_UIBezierPath_addClip (Uuid);
		}
		/// <summary>
		/// endPoint comes first, then the two control points, each serialized separately. The curve
		/// starts from currentPoint, so the path must already have a current point.
		/// </summary>
		public virtual void AddCurveToPoint(Vector2 endPoint, Vector2 controlPoint1, Vector2 controlPoint2)
		{
			UP_UIBezierPath_addCurveToPoint_controlPoint1_controlPoint2_(Uuid,
					Serializer._Serialize (endPoint), Serializer._Serialize (controlPoint1),
					Serializer._Serialize (controlPoint2));
		}
		public virtual void AddLineToPoint(Vector2 point)
		{
			UP_UIBezierPath_addLineToPoint_(Uuid, Serializer._Serialize (point));
		}
		public virtual void AddQuadCurveToPoint(Vector2 endPoint, Vector2 controlPoint)
		{
			UP_UIBezierPath_addQuadCurveToPoint_controlPoint_(Uuid,
					Serializer._Serialize (endPoint), Serializer._Serialize (controlPoint));
		}
		/// <summary>
		/// Appends the other path's contents to this one; a null path is sent as an empty string.
		/// </summary>
		public virtual void AppendPath(UIBezierPath bezierPath)
		{
			UP_UIBezierPath_appendPath_(Uuid, (null==bezierPath)?"":bezierPath.Uuid);
		}
		/// <summary>
		/// The Unity Matrix4x4 is serialized whole; Serializer and the native side decide how its
		/// entries become the affine transform UIKit applies.
		/// </summary>
		public virtual void ApplyTransform(Matrix4x4 transform)
		{
			UP_UIBezierPath_applyTransform_(Uuid, Serializer._Serialize (transform));
		}
		/// <summary>
		/// Returns a new wrapper for the reversed path the native side produces; this path keeps
		/// its own points.
		/// </summary>
		public virtual UIBezierPath BezierPathByReversingPath()
		{
			string resultUuid = UP_UIBezierPath_bezierPathByReversingPath(Uuid);
			return ObjectCache._Create (typeof (UIBezierPath), resultUuid) as UIBezierPath;
		}
		/// <summary>
		/// Closes the current subpath with a straight line back to its starting point.
		/// </summary>
		public virtual void ClosePath()
		{
			UP_UIBezierPath_closePath (Uuid);
		}
		/// <summary>
		/// Sends point as a Serializer string; the test runs against the native path, so it
		/// reflects every change made so far through this wrapper.
		/// </summary>
		public virtual bool ContainsPoint(Vector2 point)
		{
			return UP_UIBezierPath_containsPoint_(Uuid, Serializer._Serialize (point));
		}
		/// <summary>
		/// Fill and Stroke draw into the current UIKit graphics context with the path's stored
		/// settings. Their overloads also send a blend mode as its int value and an alpha, which
		/// UIKit expects in the range 0 to 1.
		/// </summary>
		public virtual void Fill()
		{
			UP_UIBezierPath_fill (Uuid);
		}
		public virtual void Fill(TELREVIK.iOS.Native.CoreGraphics.CGBlendMode blendMode, float alpha) {
			UP_UIBezierPath_fillWithBlendMode_alpha_(Uuid, (int)blendMode, alpha);
		}
		public virtual void MoveToPoint(Vector2 point)
		{
			UP_UIBezierPath_moveToPoint_(Uuid, Serializer._Serialize (point));
		}
		/// <summary>
		/// Empties the path but keeps its drawing settings, such as lineWidth, so the wrapper can
		/// be reused for a new shape.
		/// </summary>
		public virtual void RemoveAllPoints()
		{
			UP_UIBezierPath_removeAllPoints (Uuid);
		}
		/// <summary>
		/// Draws the outline using lineWidth, lineCapStyle, lineJoinStyle and miterLimit as they
		/// are currently set on the native path.
		/// </summary>
		public virtual void Stroke()
		{
			UP_UIBezierPath_stroke (Uuid);
		}
		public virtual void Stroke(TELREVIK.iOS.Native.CoreGraphics.CGBlendMode blendMode, float alpha) {
			UP_UIBezierPath_strokeWithBlendMode_alpha_(Uuid, (int)blendMode, alpha);
		}

		#endregion Methods
	}
}
