using TELREVIK.Core;
using TELREVIK.Utils;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.iOS.Native.CoreImage;
using TELREVIK.iOS.Native.Internals;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;
using UnityEngine;
using TELREVIK.iOS;
using TELREVIK.iOS.Native;


namespace TELREVIK.iOS.Native.SpriteKit {
///<summary>
///Use the static factory methods of this class to create SKTransition objects.
///To change scenes, create a fully configured SKScene object and call the SKView object’s presentScene:transition: method. Pass an SKTransition object for the transition parameter to use custom scene transitions, or nil to use the default cross-dissolve transition.
///</summary>
public class SKTransition : NSObject {
	
	#region neh
	public SKTransition(_NewHelper helper) : base (helper) {}
	/// <summary>
	/// Wraps an existing native object by its handle without allocating a new one.
	/// </summary>
	public SKTransition(_NewHelper helper, string uuid) : base (helper)
	{
		_Init("SKTransition", uuid);
	}
	/// <summary>
	/// Allocates a fresh native SKTransition. A null or empty handle leaves _uuid null, so the
	/// wrapper is bound to no native object.
	/// </summary>
	public SKTransition() : base (_newHelper)
	{
		var uuid = UP_NSObject_alloc_init("SKTransition");
		if (uuid != null && uuid.Length > 0)
			_Init("SKTransition", uuid);
		else
			_uuid = null;
	}
	/// <summary>
	/// Reading _SpriteKitInit._initialized forces that class's static constructor to run before any
	/// SKTransition member is used, so native SpriteKit setup happens first. Both branches simply
	/// return; the read itself is what matters.
	/// </summary>
	static SKTransition()
	{
		if (!_SpriteKitInit._initialized)
			return;
	}
	/// <summary>
	/// This hides the base method so the query names SKTransition and not a base class. ClassExists
	/// relies on this to ask whether "init" is available.
	/// </summary>
	public new static bool InstancesRespondToSelector(string selectorName) { return UP_NSObject_instancesRespondToSelector("SKTransition", selectorName); }
	#endregion

	// INTERNAL CALLS
	
	[DllImport("__Internal", EntryPoint="UP_SKTransition_crossFadeWithDuration_")]
	protected static extern string UP_SKTransition_crossFadeWithDuration_(double sec);
	[DllImport("__Internal", EntryPoint="UP_SKTransition_doorsCloseHorizontalWithDuration_")]
	protected static extern string UP_SKTransition_doorsCloseHorizontalWithDuration_(double sec);
	[DllImport("__Internal", EntryPoint="UP_SKTransition_doorsCloseVerticalWithDuration_")]
	protected static extern string UP_SKTransition_doorsCloseVerticalWithDuration_(double sec);
	[DllImport("__Internal", EntryPoint="UP_SKTransition_doorsOpenHorizontalWithDuration_")]
	protected static extern string UP_SKTransition_doorsOpenHorizontalWithDuration_(double sec);
	[DllImport("__Internal", EntryPoint="UP_SKTransition_doorsOpenVerticalWithDuration_")]
	protected static extern string UP_SKTransition_doorsOpenVerticalWithDuration_(double sec);
	[DllImport("__Internal", EntryPoint="UP_SKTransition_doorwayWithDuration_")]
	protected static extern string UP_SKTransition_doorwayWithDuration_(double sec);
	[DllImport("__Internal", EntryPoint="UP_SKTransition_fadeWithColor_duration_")]
	protected static extern string UP_SKTransition_fadeWithColor_duration_(string color, double sec);
	[DllImport("__Internal", EntryPoint="UP_SKTransition_fadeWithDuration_")]
	protected static extern string UP_SKTransition_fadeWithDuration_(double sec);
	[DllImport("__Internal", EntryPoint="UP_SKTransition_flipHorizontalWithDuration_")]
	protected static extern string UP_SKTransition_flipHorizontalWithDuration_(double sec);
	[DllImport("__Internal", EntryPoint="UP_SKTransition_flipVerticalWithDuration_")]
	protected static extern string UP_SKTransition_flipVerticalWithDuration_(double sec);
	[DllImport("__Internal", EntryPoint="UP_SKTransition_moveInWithDirection_duration_")]
	protected static extern string UP_SKTransition_moveInWithDirection_duration_(int direction, double sec);
	[DllImport("__Internal", EntryPoint="UP_SKTransition_pushWithDirection_duration_")]
	protected static extern string UP_SKTransition_pushWithDirection_duration_(int direction, double sec);
	[DllImport("__Internal", EntryPoint="UP_SKTransition_revealWithDirection_duration_")]
	protected static extern string UP_SKTransition_revealWithDirection_duration_(int direction, double sec);
	[DllImport("__Internal", EntryPoint="UP_SKTransition_transitionWithCIFilter_duration_")]
	protected static extern string UP_SKTransition_transitionWithCIFilter_duration_(string filter, double sec);

	[DllImport("__Internal", EntryPoint="UP_SKTransition_get_pausesIncomingScene")]
	protected static extern bool UP_SKTransition_get_pausesIncomingScene(string objUuid);
	[DllImport("__Internal", EntryPoint="UP_SKTransition_set_pausesIncomingScene")]
	protected static extern void UP_SKTransition_set_pausesIncomingScene(string objUuid, bool value);
	[DllImport("__Internal", EntryPoint="UP_SKTransition_get_pausesOutgoingScene")]
	protected static extern bool UP_SKTransition_get_pausesOutgoingScene(string objUuid);
	[DllImport("__Internal", EntryPoint="UP_SKTransition_set_pausesOutgoingScene")]
	protected static extern void UP_SKTransition_set_pausesOutgoingScene(string objUuid, bool value);

	// EXTERNAL/PUBLIC
	
	///<summary>Check if the class exists at runtime. Excludes android.</summary>
	public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }
	public static SKTransition CrossFade(double sec)
	{
		var uuid = UP_SKTransition_crossFadeWithDuration_(sec);
		// The returned handle is wrapped through the object cache. Because of the `as` cast, an
		// object that is not an SKTransition comes back as null instead of throwing.
		return _ObjectCache._Create(typeof(SKTransition), uuid) as SKTransition;
	}
	public static SKTransition DoorsCloseHorizontal(double sec)
	{
		var uuid = UP_SKTransition_doorsCloseHorizontalWithDuration_(sec);
		return _ObjectCache._Create(typeof(SKTransition), uuid) as SKTransition;
	}
	public static SKTransition DoorsCloseVertical(double sec)
	{
		var uuid = UP_SKTransition_doorsCloseVerticalWithDuration_(sec);
		return _ObjectCache._Create(typeof(SKTransition), uuid) as SKTransition;
	}
	public static SKTransition DoorsOpenHorizontal(double sec)
	{
		var uuid = UP_SKTransition_doorsOpenHorizontalWithDuration_(sec);
		return _ObjectCache._Create(typeof(SKTransition), uuid) as SKTransition;
	}
	public static SKTransition DoorsOpenVertical(double sec)
	{
		var uuid = UP_SKTransition_doorsOpenVerticalWithDuration_(sec);
		return _ObjectCache._Create(typeof(SKTransition), uuid) as SKTransition;
	}
	public static SKTransition Doorway(double sec)
	{
		var uuid = UP_SKTransition_doorwayWithDuration_(sec);
		return _ObjectCache._Create(typeof(SKTransition), uuid) as SKTransition;
	}
	public static SKTransition Fade(UIColor color, double sec)
	{
		// A null color is sent as an empty string. Every object argument in this file uses that
		// same form for a missing object.
		var uuid = UP_SKTransition_fadeWithColor_duration_(color==null ? "" : color.Uuid, sec);
		return _ObjectCache._Create(typeof(SKTransition), uuid) as SKTransition;
	}
	public static SKTransition Fade(double sec)
	{
		var uuid = UP_SKTransition_fadeWithDuration_(sec);
		return _ObjectCache._Create(typeof(SKTransition), uuid) as SKTransition;
	}
	public static SKTransition FlipHorizontal(double sec)
	{
		var uuid = UP_SKTransition_flipHorizontalWithDuration_(sec);
		return _ObjectCache._Create(typeof(SKTransition), uuid) as SKTransition;
	}
	public static SKTransition FlipVertical(double sec)
	{
		var uuid = UP_SKTransition_flipVerticalWithDuration_(sec);
		return _ObjectCache._Create(typeof(SKTransition), uuid) as SKTransition;
	}
	public static SKTransition MoveIn(SKTransitionDirection direction, double sec)
	{
		// The direction crosses to native code as its raw int value, so SKTransitionDirection
		// members must keep their explicit numbers.
		var uuid = UP_SKTransition_moveInWithDirection_duration_((int)direction, sec);
		return _ObjectCache._Create(typeof(SKTransition), uuid) as SKTransition;
	}
	public static SKTransition Push(SKTransitionDirection direction, double sec)
	{
		var uuid = UP_SKTransition_pushWithDirection_duration_((int)direction, sec);
		return _ObjectCache._Create(typeof(SKTransition), uuid) as SKTransition;
	}
	public static SKTransition Reveal(SKTransitionDirection direction, double sec)
	{
		var uuid = UP_SKTransition_revealWithDirection_duration_((int)direction, sec);
		return _ObjectCache._Create(typeof(SKTransition), uuid) as SKTransition;
	}
	public static SKTransition Transition(CIFilter filter, double sec)
	{
		// A null filter is sent as an empty string, the same form used for the other
		// missing-object arguments.
		var uuid = UP_SKTransition_transitionWithCIFilter_duration_(filter==null ? "" : filter.Uuid, sec);
		return _ObjectCache._Create(typeof(SKTransition), uuid) as SKTransition;
	}


	/// <summary>
	/// Each get and set is a native call on this object's handle. Nothing is cached on the managed
	/// side, so reads always reflect the native value.
	/// </summary>
	public virtual bool pausesIncomingScene {
		get { return UP_SKTransition_get_pausesIncomingScene(Uuid); }
		set { UP_SKTransition_set_pausesIncomingScene(Uuid, value); }
	}
	public virtual bool pausesOutgoingScene {
		get { return UP_SKTransition_get_pausesOutgoingScene(Uuid); }
		set { UP_SKTransition_set_pausesOutgoingScene(Uuid, value); }
	}

}
///<summary>
///A SKVideoNode is an SKNode subclass that presents an video in your game’s graphical scene.
///</summary>
public class SKVideoNode : SKNode {
	
	#region neh
	public SKVideoNode(_NewHelper helper) : base (helper) {}
	public SKVideoNode(_NewHelper helper, string uuid) : base (helper)
	{
		_Init("SKVideoNode", uuid);
	}
	/// <summary>
	/// Allocates a native SKVideoNode with plain init. A null or empty handle leaves _uuid null.
	/// </summary>
	public SKVideoNode() : base (_newHelper)
	{
		var uuid = UP_NSObject_alloc_init("SKVideoNode");
		if (uuid != null && uuid.Length > 0)
			_Init("SKVideoNode", uuid);
		else
			_uuid = null;
	}
	/// <summary>
	/// The file name is passed through unchanged. If native creation fails, the returned handle is
	/// empty and _uuid stays null.
	/// </summary>
	public SKVideoNode(string videoFile) : base (_newHelper)
	{
		var uuid = UP_SKVideoNode_alloc_initWithVideoFileNamed_("SKVideoNode", videoFile);
		if (uuid != null && uuid.Length > 0)
			_Init("SKVideoNode", uuid);
		else
			_uuid = null;
	}
	/// <summary>
	/// A null URL is sent as an empty string. If no handle comes back, _uuid is left null.
	/// </summary>
	public SKVideoNode(NSURL url) : base (_newHelper)
	{
		var uuid = UP_SKVideoNode_alloc_initWithVideoURL_("SKVideoNode", url==null ? "" : url.Uuid);
		if (uuid != null && uuid.Length > 0)
			_Init("SKVideoNode", uuid);
		else
			_uuid = null;
	}
	/// <summary>
	/// Reading the flag triggers _SpriteKitInit's static constructor before the first SKVideoNode
	/// use. The check has no other effect.
	/// </summary>
	static SKVideoNode()
	{
		if (!_SpriteKitInit._initialized)
			return;
	}
	/// <summary>
	/// The query uses the SKVideoNode class name, so ClassExists reports on this class
	/// specifically.
	/// </summary>
	public new static bool InstancesRespondToSelector(string selectorName) { return UP_NSObject_instancesRespondToSelector("SKVideoNode", selectorName); }
	#endregion

	// INTERNAL CALLS
	
	[DllImport("__Internal", EntryPoint="UP_SKVideoNode_get_anchorPoint")]
	protected static extern string UP_SKVideoNode_get_anchorPoint(string objUuid);
	[DllImport("__Internal", EntryPoint="UP_SKVideoNode_set_anchorPoint")]
	protected static extern void UP_SKVideoNode_set_anchorPoint(string objUuid, string value);
	[DllImport("__Internal", EntryPoint="UP_SKVideoNode_get_size")]
	protected static extern string UP_SKVideoNode_get_size(string objUuid);
	[DllImport("__Internal", EntryPoint="UP_SKVideoNode_set_size")]
	protected static extern void UP_SKVideoNode_set_size(string objUuid, string value);
	[DllImport("__Internal", EntryPoint="UP_SKVideoNode_alloc_initWithVideoFileNamed_")]
	protected static extern string UP_SKVideoNode_alloc_initWithVideoFileNamed_(string className, string videoFile);
	[DllImport("__Internal", EntryPoint="UP_SKVideoNode_alloc_initWithVideoURL_")]
	protected static extern string UP_SKVideoNode_alloc_initWithVideoURL_(string className, string url);
	[DllImport("__Internal", EntryPoint="UP_SKVideoNode_pause")]
	protected static extern void UP_SKVideoNode_pause(string objUuid);
	[DllImport("__Internal", EntryPoint="UP_SKVideoNode_play")]
	protected static extern void UP_SKVideoNode_play(string objUuid);
	[DllImport("__Internal", EntryPoint="UP_SKVideoNode_node")]
	protected static extern string UP_SKVideoNode_node();

	// EXTERNAL/PUBLIC
	
	///<summary>Check if the class exists at runtime. Excludes android.</summary>
	public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }
	/// <summary>
	/// Creates the node through the native class factory and not through alloc/init, then wraps the
	/// returned handle through the object cache.
	/// </summary>
	public static SKVideoNode Node()
	{
		var uuid = UP_SKVideoNode_node();
		return _ObjectCache._Create(typeof(SKVideoNode), uuid) as SKVideoNode;
	}


	public virtual Vector2 anchorPoint {
		// The native side returns a serialised string. The cast to Vector2 is an unboxing, so it
		// throws if deserialisation yields null or another type.
		get { return (Vector2)_Serializer._Deserialize(UP_SKVideoNode_get_anchorPoint(Uuid)); }
		set { UP_SKVideoNode_set_anchorPoint(Uuid, _Serializer._Serialize(value)); }
	}
	public virtual Size size {
		// The Size cast unboxes the deserialised value and throws if the value is null or not a
		// Size.
		get { return (Size)_Serializer._Deserialize(UP_SKVideoNode_get_size(Uuid)); }
		set { UP_SKVideoNode_set_size(Uuid, _Serializer._Serialize(value)); }
	}
	public virtual void Pause()
	{
		UP_SKVideoNode_pause(Uuid);
	}
	public virtual void Play()
	{
		UP_SKVideoNode_play(Uuid);
	}
}
///<summary>
///SKView is the object you use to present SpriteKit animations. It handles the rendering of SpriteKit content and provides access to the current SpriteKit scene. Think of SKView as the playback device for your SpriteKit animations.
///</summary>
public class SKView : UIView {
	
	#region neh
	public SKView(_NewHelper helper) : base (helper) {}
	public SKView(_NewHelper helper, string uuid) : base (helper)
	{
		_Init("SKView", uuid);
	}
	/// <summary>
	/// Allocates a native SKView with plain init. A null or empty handle leaves the wrapper
	/// unbound.
	/// </summary>
	public SKView() : base (_newHelper)
	{
		var uuid = UP_NSObject_alloc_init("SKView");
		if (uuid != null && uuid.Length > 0)
			_Init("SKView", uuid);
		else
			_uuid = null;
	}
	/// <summary>
	/// The frame is serialised to a string before crossing to native code, because these native
	/// calls take only strings and primitives.
	/// </summary>
	public SKView(Rect frame) : base (_newHelper)
	{
		var uuid = UP_UIView_alloc_initWithFrame_("SKView", _Serializer._Serialize(frame));
		if (uuid != null && uuid.Length > 0)
			_Init("SKView", uuid);
		else
			_uuid = null;
	}
	/// <summary>
	/// Reading the flag runs _SpriteKitInit's static constructor before SKView is first used,
	/// whichever member is touched first.
	/// </summary>
	static SKView()
	{
		if (!_SpriteKitInit._initialized)
			return;
	}
	/// <summary>
	/// The query uses the SKView class name, so ClassExists reports on this class specifically.
	/// </summary>
	public new static bool InstancesRespondToSelector(string selectorName) { return UP_NSObject_instancesRespondToSelector("SKView", selectorName); }
	#endregion

	// INTERNAL CALLS
	
	[DllImport("__Internal", EntryPoint="UP_SKView_get_asynchronous")]
	protected static extern bool UP_SKView_get_asynchronous(string objUuid);
	[DllImport("__Internal", EntryPoint="UP_SKView_set_asynchronous")]
	protected static extern void UP_SKView_set_asynchronous(string objUuid, bool value);
	[DllImport("__Internal", EntryPoint="UP_SKView_get_frameInterval")]
	protected static extern int UP_SKView_get_frameInterval(string objUuid);
	[DllImport("__Internal", EntryPoint="UP_SKView_set_frameInterval")]
	protected static extern void UP_SKView_set_frameInterval(string objUuid, int value);
	[DllImport("__Internal", EntryPoint="UP_SKView_get_ignoresSiblingOrder")]
	protected static extern bool UP_SKView_get_ignoresSiblingOrder(string objUuid);
	[DllImport("__Internal", EntryPoint="UP_SKView_set_ignoresSiblingOrder")]
	protected static extern void UP_SKView_set_ignoresSiblingOrder(string objUuid, bool value);
	[DllImport("__Internal", EntryPoint="UP_SKView_get_paused")]
	protected static extern bool UP_SKView_get_paused(string objUuid);
	[DllImport("__Internal", EntryPoint="UP_SKView_set_paused")]
	protected static extern void UP_SKView_set_paused(string objUuid, bool value);
	[DllImport("__Internal", EntryPoint="UP_SKView_get_scene")]
	protected static extern string UP_SKView_get_scene(string objUuid);
	[DllImport("__Internal", EntryPoint="UP_SKView_get_showsDrawCount")]
	protected static extern bool UP_SKView_get_showsDrawCount(string objUuid);
	[DllImport("__Internal", EntryPoint="UP_SKView_set_showsDrawCount")]
	protected static extern void UP_SKView_set_showsDrawCount(string objUuid, bool value);
	[DllImport("__Internal", EntryPoint="UP_SKView_get_showsFPS")]
	protected static extern bool UP_SKView_get_showsFPS(string objUuid);
	[DllImport("__Internal", EntryPoint="UP_SKView_set_showsFPS")]
	protected static extern void UP_SKView_set_showsFPS(string objUuid, bool value);
	[DllImport("__Internal", EntryPoint="UP_SKView_get_showsNodeCount")]
	protected static extern bool UP_SKView_get_showsNodeCount(string objUuid);
	[DllImport("__Internal", EntryPoint="UP_SKView_set_showsNodeCount")]
	protected static extern void UP_SKView_set_showsNodeCount(string objUuid, bool value);
	[DllImport("__Internal", EntryPoint="UP_SKView_convertPoint_fromScene_")]
	protected static extern string UP_SKView_convertPoint_fromScene_(string objUuid, string point, string scene);
	[DllImport("__Internal", EntryPoint="UP_SKView_convertPoint_toScene_")]
	protected static extern string UP_SKView_convertPoint_toScene_(string objUuid, string point, string scene);
	[DllImport("__Internal", EntryPoint="UP_SKView_presentScene_")]
	protected static extern void UP_SKView_presentScene_(string objUuid, string scene);
	[DllImport("__Internal", EntryPoint="UP_SKView_presentScene_transition_")]
	protected static extern void UP_SKView_presentScene_transition_(string objUuid, string scene, string transition);
	[DllImport("__Internal", EntryPoint="UP_SKView_textureFromNode_")]
	protected static extern string UP_SKView_textureFromNode_(string objUuid, string node);

	// EXTERNAL/PUBLIC
	
	///<summary>Check if the class exists at runtime. Excludes android.</summary>
	public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }

	///<summary>If YES, the view renders its content asynchronously.</summary>
	public virtual bool asynchronous {
		get { return UP_SKView_get_asynchronous(Uuid); }
		set { UP_SKView_set_asynchronous(Uuid, value); }
	}
	///<summary>The frame interval your view requests when calling presentScene: or presentScene:transition:. A value of 1 indicates that the view should update the display for every frame (up to 60 fps, depending on the display hardware). A value of 2 indicates that the view should update the display every other frame, or up to 30 fps. A value of 3 indicates that the view should update the display every third frame, and so on. The default value is 1.</summary>
	public virtual int frameInterval {
		// Worked example: on a 60 Hz display, a value of 3 gives at most 20 frames per second (60
		// / 3).
		get { return UP_SKView_get_frameInterval(Uuid); }
		set { UP_SKView_set_frameInterval(Uuid, value); }
	}
	///<summary>If YES, the view ignores the sibling order of SpriteKit nodes and applies an optimized rendering order. The default value is NO.</summary>
	public virtual bool ignoresSiblingOrder {
		get { return UP_SKView_get_ignoresSiblingOrder(Uuid); }
		set { UP_SKView_set_ignoresSiblingOrder(Uuid, value); }
	}
	///<summary>A Boolean value that indicates whether the view pauses rendering. When TRUE, the view pauses the drawing of new frames. When FALSE, the view requests new frames. The default value is FALSE.</summary>
	public virtual bool paused {
		get { return UP_SKView_get_paused(Uuid); }
		set { UP_SKView_set_paused(Uuid, value); }
	}
	///<summary>An SKScene object that the view renders. The value of this property is nil if no scene is currently presented. The default value is nil.</summary>
	public virtual SKScene scene {
		get {
			// The scene is looked up on every read and wrapped through the object cache. The `as`
			// cast yields null for anything that is not an SKScene.
			var uuid = UP_SKView_get_scene(Uuid);
			return _ObjectCache._Create(typeof(SKScene), uuid) as SKScene;
		}
	}
	///<summary>If YES, the view displays the number of draws issued per frame. Default value is NO.</summary>
	public virtual bool showsDrawCount {
		get { return UP_SKView_get_showsDrawCount(Uuid); }
		set { UP_SKView_set_showsDrawCount(Uuid, value); }
	}
	///<summary>If YES, the view displays the number of frames rendered per second. Default value is NO.</summary>
	public virtual bool showsFPS {
		get { return UP_SKView_get_showsFPS(Uuid); }
		set { UP_SKView_set_showsFPS(Uuid, value); }
	}
	///<summary>If YES, the view displays the current node count. Default value is NO.</summary>
	public virtual bool showsNodeCount {
		get { return UP_SKView_get_showsNodeCount(Uuid); }
		set { UP_SKView_set_showsNodeCount(Uuid, value); }
	}
	///<summary>Transforms the scene coordinates to the view's coordinate system. If point.x/point.y represent a point relative to the scene’s origin, the method can be used to return the location from the perspective of the view.</summary>
	public virtual Vector2 ConvertPointFromScene(Vector2 point, SKScene scene)
	{
		// The point is serialised on the way in and unboxed on the way out. A null scene is sent
		// as an empty string.
		return (Vector2)_Serializer._Deserialize(UP_SKView_convertPoint_fromScene_(Uuid, _Serializer._Serialize(point), scene==null ? "" : scene.Uuid));
	}
	///<summary>Transforms the view's coodinate system into the scene.</summary>
	public virtual Vector2 ConvertPointToScene(Vector2 point, SKScene scene)
	{
		// This is the inverse of ConvertPointFromScene. The same serialisation applies, and a null
		// scene becomes an empty string.
		return (Vector2)_Serializer._Deserialize(UP_SKView_convertPoint_toScene_(Uuid, _Serializer._Serialize(point), scene==null ? "" : scene.Uuid));
	}
	///<summary>Sets the view’s current scene, replacing the old scene if one is already in place.
	///Call this method again to change scenes.</summary>
	public virtual void PresentScene(SKScene scene)
	{
		// A null scene is sent as an empty string. The native side receives this as the
		// missing-object form.
		UP_SKView_presentScene_(Uuid, scene==null ? "" : scene.Uuid);
	}
	///<summary>Sets the view’s current scene, replacing the old scene if one is already in place. When a scene is presented, you may optionally request an animated transition.
	///Call this method again to change scenes.</summary>
	public virtual void PresentScene(SKScene scene, SKTransition transition)
	{
		// A null transition is sent as an empty string, like a null scene. The summary of
		// SKTransition says a nil transition selects the default cross-dissolve.
		UP_SKView_presentScene_transition_(Uuid, scene==null ? "" : scene.Uuid, transition==null ? "" : transition.Uuid);
	}
	///<summary>Creates a texture object holding the rendered contents of a node.</summary>
	public virtual SKTexture Texture(SKNode node)
	{
		// A null node is sent as an empty string. The resulting handle is wrapped through the
		// object cache as an SKTexture, and the `as` cast yields null for any other type.
		var uuid = UP_SKView_textureFromNode_(Uuid, node==null ? "" : node.Uuid);
		return _ObjectCache._Create(typeof(SKTexture), uuid) as SKTexture;
	}
}
}
namespace TELREVIK.iOS.Native.Internals {
	internal class _SpriteKitInit {
	[DllImport("__Internal", EntryPoint="UP_SpriteKitXT_init")]
	static extern bool UP_SpriteKitXT_init();
	internal static bool _initialized = false;
	/// <summary>
	/// The steps run in a fixed order: clear the flag, initialise the core layer, then do the
	/// SpriteKit-specific native setup. The flag is set to true only after all of that, and it
	/// becomes true whether or not the code runs on a device.
	/// </summary>
	static _SpriteKitInit()
	{
		_initialized = false;
		CoreXT._Init();
		// Native SpriteKit setup and the trial check run only when CoreXT reports a device.
		// Elsewhere, only the core initialisation happens.
		if (CoreXT.IsDevice)
		{
			// The result of the native init call is not read. The flag becomes true regardless.
			UP_SpriteKitXT_init();
			CoreXT._CheckTrial();
		}
		_initialized = true;
	}
	}
}
namespace TELREVIK.iOS.Native.SpriteKit {

	///<summary>
	///------------------- ENUMS ---------------------
	///</summary>
public enum SKActionTimingMode : int {
/// <summary>
/// Members are listed out of numeric order, but each has an explicit value. Those values are what
/// native code receives, so reordering is harmless and renumbering is not.
/// </summary>
Linear =             0,
EaseOut =            2,
EaseIn =             1,
EaseInEaseOut =      3,
}

/// <summary>
/// Each value is passed to native code as its raw int. Keep the explicit numbers when adding or
/// moving members.
/// </summary>
public enum SKBlendMode : int {
Subtract =           2,
Replace =            6,
Alpha =              0,
Multiply =           3,
Add =                1,
MultiplyX2 =         4,
Screen =             5,
}

/// <summary>
/// There is no member with value 0. default(SKInterpolationMode) therefore names no member.
/// </summary>
public enum SKInterpolationMode : int {
Spline =             2,
Step =               3,
Linear =             1,
}

[Flags]
public enum SKLabelHorizontalAlignmentMode : int {
Center =             0,
Left =               1,
Right =              2,
}

public enum SKLabelVerticalAlignmentMode : int {
Baseline =           0,
Center =             1,
Bottom =             3,
Top =                2,
}

/// <summary>
/// There is no member with value 0. default(SKRepeatMode) names no member.
/// </summary>
public enum SKRepeatMode : int {
Clamp =              1,
Loop =               2,
}

/// <summary>
/// The explicit values are the native constants. Declaration order has no effect.
/// </summary>
public enum SKSceneScaleMode : int {
ResizeFill =         3,
Fill =               0,
AspectFit =          2,
AspectFill =         1,
}

public enum SKTextureFilteringMode : int {
Linear =             1,
Nearest =            0,
}

/// <summary>
/// These values are cast to int in MoveIn, Push and Reveal, so they must match the native direction
/// constants.
/// </summary>
public enum SKTransitionDirection : int {
Left =               3,
Down =               1,
Up =                 0,
Right =              2,
}


}
