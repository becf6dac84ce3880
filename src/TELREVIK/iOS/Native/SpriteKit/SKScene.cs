using System.Runtime.InteropServices;
using UnityEngine;
using TELREVIK.Utils;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.SpriteKit
{
	/// <summary>
	/// <para>An object that contains SpriteKit’s root node (the base layer that displays your game items). An instance of this class is configured to display its game items in a SKView. A scene also has properties that configure an optional physical simulation.</para>
	/// </summary>
	public class SKScene
		: SKEffectNode
	{
		#region Objective-C calls

		/// <summary>
		/// <para>The origin point of the scene. This specifies the point within the scene about which its content is anchored when the scene is presented by a view.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern string UP_SKScene_get_anchorPoint(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_SKScene_set_anchorPoint(string objUuid, string value);


		/// <summary>
		/// <para>The background color of the scene.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern string UP_SKScene_get_backgroundColor(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_SKScene_set_backgroundColor(string objUuid, string value);


		/// <summary>
		/// <para>The underlying physics simulation world object that is used for evaluating physics for all the nodes in the scene.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern string UP_SKScene_get_physicsWorld(string objUuid);


		/// <summary>
		/// <para>The way the scene fills its window.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern int UP_SKScene_get_scaleMode(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_SKScene_set_scaleMode(string objUuid, int value);


		/// <summary>
		/// <para>The size of the scene’s frame rectangle in points. The default size is (0,0).</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern string UP_SKScene_get_size(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_SKScene_set_size(string objUuid, string value);


		/// <summary>
		/// <para>The SpriteKit view that is displaying the scene.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern string UP_SKScene_get_view(string objUuid);


		/// <summary>
		/// <para>Converts a point from view coordinates into the scene’s coordinate system.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern string UP_SKScene_convertPointFromView_(string objUuid, string point);


		/// <summary>
		/// <para>Converts a point from the scene’s coordinate system into view coordinates.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern string UP_SKScene_convertPointToView_(string objUuid, string point);


		[DllImport("__Internal")]
		protected static extern void UP_SKScene_didChangeSize_(string objUuid, string oldSize);


		/// <summary>
		/// <para>Override this method to do work (custom action processing) that must be after SpriteKit has finished evaluating actions.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern void UP_SKScene_didEvaluateActions(string objUuid);


		/// <summary>
		/// <para>Called immediately after a scene is presented by a view. We recommend that you override this method to make any necessary changes once the scene is presented, but it is not necessary to call super.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern void UP_SKScene_didMoveToView_(string objUuid, string view);


		/// <summary>
		/// <para>Override this method to do work (custom physics processing) that must be after SpriteKit has finished evaluating physics.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern void UP_SKScene_didSimulatePhysics(string objUuid);


		/// <summary>
		/// <para>Initializes a new scene object with the specified size.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern string UP_SKScene_alloc_initWithSize_(string className, string size);


		/// <summary>
		/// <para>Called during the update cycle before any actions or animations are evaluated for the current frame.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern void UP_SKScene_update_(string objUuid, double currentTime);


		/// <summary>
		/// <para>Called by the associated SKView object when the scene is about to be removed.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern void UP_SKScene_willMoveFromView_(string objUuid, string view);


		[DllImport("__Internal")]
		protected static extern string UP_SKScene_node();


		#endregion


		/// <summary>
		/// Builds the wrapper without allocating or binding a native object. Used by subclasses and
		/// by callers that bind a uuid later.
		/// </summary>
		public SKScene(_IosBaseClass._NewHelper helper) : base(helper) {}
		
		/// <summary>
		/// Wraps an existing native SKScene identified by uuid instead of allocating a new one.
		/// </summary>
		public SKScene(_IosBaseClass._NewHelper helper, string uuid)
			: base(helper)
		{
			_Init("SKScene", uuid);
		}

		public SKScene()
			: base(_newHelper)
		{
			// A null or empty uuid means allocation failed. The wrapper then stays unbound with
			// _uuid null, and later calls pass that null uuid to native code.
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("SKScene");
			if (uuid != null && uuid.Length > 0) {
				_Init("SKScene", uuid);
			} else {
				_uuid = null;
			}
		}

		/// <summary>
		/// <para>Initializes a new scene object with the specified size.</para>
		/// </summary>
		/// <param name="size">The size of the scene in points.</param>
		public SKScene(Size size)
			: base(_newHelper)
		{
			// The size crosses the native boundary as a serialized string, like every struct value
			// in this class.
			string uuid = UP_SKScene_alloc_initWithSize_("SKScene", _Serializer._Serialize(size));
			if (uuid != null && uuid.Length > 0) {
				_Init("SKScene", uuid);
			} else {
				_uuid = null;
			}
		}
		
		static SKScene()
		{
			// Reading the field forces _SpriteKitInit's type initialization to run before any
			// SKScene member is used. The empty body is intended.
			if(_SpriteKitInit._initialized) {}
		}
		
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return UP_NSObject_instancesRespondToSelector("SKScene", selectorName);
		}
		
		public static bool ClassExists
		{
			// Probes the class for "init". This is false when the SKScene class is not available
			// to the runtime.
			get { return InstancesRespondToSelector("init"); }
		}

		public static SKScene Node()
		{
			// The native call returns a uuid, and _ObjectCache maps it to an SKScene wrapper. The
			// "as" cast yields null if the cache produces some other type.
			return _ObjectCache._Create(typeof(SKScene), UP_SKScene_node()) as SKScene;
		}

		/// <summary>
		/// <para>The origin point of the scene. This specifies the point within the scene about which its content is anchored when the scene is presented by a view.</para>
		/// </summary>
		public virtual Vector2 anchorPoint
		{
			get{
				string __unmarshalled = UP_SKScene_get_anchorPoint(this.Uuid);
				// The cast assumes the native side returned a serialized point. A value of any
				// other type makes the unboxing cast throw.
				return (Vector2)_Serializer._Deserialize(__unmarshalled);
			}
			set{
				UP_SKScene_set_anchorPoint(this.Uuid, _Serializer._Serialize(value));
			}
		}

		/// <summary>
		/// <para>The background color of the scene.</para>
		/// </summary>
		public virtual UIColor backgroundColor
		{
			get{
				string objUuid = UP_SKScene_get_backgroundColor(this.Uuid);
				return _ObjectCache._Create(typeof(UIColor), objUuid) as UIColor;
			}
			set{
				// A null color is sent as an empty string, the same marker the constructors treat
				// as "no object".
				UP_SKScene_set_backgroundColor(this.Uuid, ((object)value == null ? "" : value.Uuid));
			}
		}

		/// <summary>
		/// <para>The underlying physics simulation world object that is used for evaluating physics for all the nodes in the scene.</para>
		/// </summary>
		public virtual SKPhysicsWorld physicsWorld
		{
			get{
				string objUuid = UP_SKScene_get_physicsWorld(this.Uuid);
				return _ObjectCache._Create(typeof(SKPhysicsWorld), objUuid) as SKPhysicsWorld;
			}
		}

		/// <summary>
		/// <para>The way the scene fills its window.</para>
		/// </summary>
		public virtual SKSceneScaleMode scaleMode
		{
			get{
				int __unmarshalled = UP_SKScene_get_scaleMode(this.Uuid);
				// Scale modes cross as plain ints, so SKSceneScaleMode values must match the
				// native enumeration one for one.
				return (SKSceneScaleMode)__unmarshalled;
			}
			set{
				UP_SKScene_set_scaleMode(this.Uuid, (int)value);
			}
		}

		/// <summary>
		/// <para>The size of the scene’s frame rectangle in points. The default size is (0,0).</para>
		/// </summary>
		public virtual Size size
		{
			get{
				string __unmarshalled = UP_SKScene_get_size(this.Uuid);
				// The cast assumes the native side returned a serialized size. Any other type
				// makes the unboxing cast throw.
				return (Size)_Serializer._Deserialize(__unmarshalled);
			}
			set{
				UP_SKScene_set_size(this.Uuid, _Serializer._Serialize(value));
			}
		}

		/// <summary>
		/// <para>The SpriteKit view that is displaying the scene.</para>
		/// </summary>
		public virtual SKView view
		{
			get{
				string objUuid = UP_SKScene_get_view(this.Uuid);
				return _ObjectCache._Create(typeof(SKView), objUuid) as SKView;
			}
		}

		/// <summary>
		/// <para>Converts a point from view coordinates into the scene’s coordinate system.</para>
		/// </summary>
		/// <param name="point">The point in the coordinate system of the scene’s associated SKView object.</param>
		/// <returns>A Vector2 object containing coordinates for the specified point in the scene’s coordinate system.</returns>
		public virtual Vector2 ConvertPointFromView(Vector2 point)
		{
			string __unmarshalled = UP_SKScene_convertPointFromView_(this.Uuid, _Serializer._Serialize(point));
			return (Vector2)_Serializer._Deserialize(__unmarshalled);
		}

		/// <summary>
		/// <para>Converts a point from the scene’s coordinate system into view coordinates.</para>
		/// </summary>
		/// <param name="point">The point in the scene’s coordinate system.</param>
		/// <returns>A Vector2 object containing coordinates for the specified point in the coordinate system of the SKView object.</returns>
		public virtual Vector2 ConvertPointToView(Vector2 point)
		{
			string __unmarshalled = UP_SKScene_convertPointToView_(this.Uuid, _Serializer._Serialize(point));
			return (Vector2)_Serializer._Deserialize(__unmarshalled);
		}

		/// <summary>
		/// <para>Called by the associated SKView object when the scene’s visible size changes.</para>
		/// </summary>
		public virtual void DidChangeSize(Size oldSize)
		{
			// Forwards to the native implementation. An override that does not call base skips
			// that native call.
			UP_SKScene_didChangeSize_(this.Uuid, _Serializer._Serialize(oldSize));
		}

		/// <summary>
		/// <para>Override this method to do work (custom action processing) that must be after SpriteKit has finished evaluating actions.</para>
		/// </summary>
		/// <returns>None.</returns>
		public virtual void DidEvaluateActions()
		{
			UP_SKScene_didEvaluateActions(this.Uuid);
		}

		/// <summary>
		/// <para>Called immediately after a scene is presented by a view. We recommend that you override this method to make any necessary changes once the scene is presented, but it is not necessary to call super.</para>
		/// </summary>
		/// <param name="view">The SKView object that is presenting scene object.</param>
		/// <returns>None.</returns>
		public virtual void DidMoveToView(SKView view)
		{
			// A null view is sent as an empty string.
			UP_SKScene_didMoveToView_(this.Uuid, ((object)view == null ? "" : view.Uuid));
		}

		/// <summary>
		/// <para>Override this method to do work (custom physics processing) that must be after SpriteKit has finished evaluating physics.</para>
		/// </summary>
		/// <returns>None.</returns>
		public virtual void DidSimulatePhysics()
		{
			UP_SKScene_didSimulatePhysics(this.Uuid);
		}

		/// <summary>
		/// <para>Called during the update cycle before any actions or animations are evaluated for the current frame.</para>
		/// </summary>
		/// <param name="currentTime">The current time as identified by the service that calls this method.</param>
		public virtual void Update(double currentTime)
		{
			// currentTime is passed through unchanged as a double. An override that does not call
			// base skips the native update.
			UP_SKScene_update_(this.Uuid, currentTime);
		}

		/// <summary>
		/// <para>Called by the associated SKView object when the scene is about to be removed.</para>
		/// </summary>
		/// <param name="view">The SKView object that is removing scene from display.</param>
		/// <returns>None.</returns>
		public virtual void WillMove(SKView view)
		{
			// A null view is sent as an empty string, as in DidMoveToView.
			UP_SKScene_willMoveFromView_(this.Uuid, ((object)view == null ? "" : view.Uuid));
		}

	}
}
