using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UnityEngine;
using TELREVIK.Utils;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.SpriteKit
{
	/// <summary>
	/// <para>The physics world is an object, created automatically by SpriteKit, that is contained within each scene. It manages the physical simulation of all the nodes that have physics in the scene. Each gap of time (each frame), it steps the simulation forward, doing collision and contact detection for all physics bodies and keeping their positions in sync with their parent SpriteKit nodes.</para>
	/// <para>The physics world has methods and properties that allow you to configure how the simulation proceeds, and other methods and properties allows you to affect dynamics and do other operations.</para>
	/// </summary>
	public class SKPhysicsWorld
		: NSObject
	{
		#region Objective-C calls

		/// <summary>
		/// <para>An object that can receive physics event messages.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern string UP_SKPhysicsWorld_get_contactDelegate(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsWorld_set_contactDelegate(string objUuid, string value);


		/// <summary>
		/// <para>The physics world’s gravity constant.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern string UP_SKPhysicsWorld_get_gravity(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsWorld_set_gravity(string objUuid, string value);


		/// <summary>
		/// <para>A floating-point value that rescales time in the SpriteKit scene, affecting movement, animations, physics, and actions.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern float UP_SKPhysicsWorld_get_speed(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsWorld_set_speed(string objUuid, float value);


		/// <summary>
		/// <para>Adds a physics joint to the scene.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsWorld_addJoint_(string objUuid, string joint);


		/// <summary>
		/// <para>Returns the first body in the scene that intersects a ray.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern string UP_SKPhysicsWorld_bodyAlongRayStart_end_(string objUuid, string start, string end);


		/// <summary>
		/// <para>Returns a body that overlaps the specified point, or nil if no overlapping bodies are found.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern string UP_SKPhysicsWorld_bodyAtPoint_(string objUuid, string point);


		/// <summary>
		/// <para>Returns a physics body that overlaps a rectangle, nil if none are found.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern string UP_SKPhysicsWorld_bodyInRect_(string objUuid, string rect);


		/// <summary>
		/// <para>Executes a specified block for all physics bodies in the scene that intersect a line segment.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsWorld_enumerateBodiesAlongRayStart_end_usingBlock_(string objUuid, string start, string end, string block);


		/// <summary>
		/// <para>Executes a specified block for all physics bodies in the scene that are bound within the specified point.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsWorld_enumerateBodiesAtPoint_usingBlock_(string objUuid, string point, string block);


		/// <summary>
		/// <para>Executes a specified block for all physics bodies in the scene that are bound within the specified rectangle.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsWorld_enumerateBodiesInRect_usingBlock_(string objUuid, string rect, string block);


		/// <summary>
		/// <para>Removes all the joints in the scene.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsWorld_removeAllJoints(string objUuid);


		/// <summary>
		/// <para>Removes a specified joint from the scene.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsWorld_removeJoint_(string objUuid, string joint);





		#endregion


		/// <summary>
		/// Creates a wrapper without allocating or binding any native object.
		/// </summary>
		public SKPhysicsWorld(_IosBaseClass._NewHelper helper) : base(helper) {}
		
		public SKPhysicsWorld(_IosBaseClass._NewHelper helper, string uuid)
			: base(helper)
		{
			// Binds to an existing native object by its uuid; nothing new is allocated.
			_Init("SKPhysicsWorld", uuid);
		}

		public SKPhysicsWorld()
			: base(_newHelper)
		{
			// Allocates a new native instance. A null or empty id leaves _uuid null, so this
			// wrapper is bound to no native object.
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("SKPhysicsWorld");
			if (uuid != null && uuid.Length > 0) {
				_Init("SKPhysicsWorld", uuid);
			} else {
				_uuid = null;
			}
		}
		
		static SKPhysicsWorld()
		{
			// Touching the field forces _SpriteKitInit's static initializer to run first. The
			// empty block is intended.
			if(_SpriteKitInit._initialized) {}
		}
		
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return UP_NSObject_instancesRespondToSelector("SKPhysicsWorld", selectorName);
		}
		
		public static bool ClassExists
		{
			// Every NSObject-derived class answers "init", so this is true whenever the class
			// exists in the running Objective-C runtime.
			get { return InstancesRespondToSelector("init"); }
		}

		/// <summary>
		/// <para>An object that can receive physics event messages.</para>
		/// </summary>
		public virtual SKPhysicsContactDelegate contactDelegate
		{
			get{
				string objUuid = UP_SKPhysicsWorld_get_contactDelegate(this.Uuid);
				// The delegate comes back as a uuid and is wrapped through the object cache as
				// SKPhysicsContactDelegate. The cast yields null if the cache returns another
				// type.
				return _ObjectCache._Create(typeof(SKPhysicsContactDelegate), objUuid) as SKPhysicsContactDelegate;
			}
			set{
				// The cast to object makes this a plain reference null check that bypasses any
				// overloaded ==. A null delegate is sent as an empty string.
				UP_SKPhysicsWorld_set_contactDelegate(this.Uuid, ((object)value == null ? "" : value.Uuid));
			}
		}

		/// <summary>
		/// <para>The physics world’s gravity constant.</para>
		/// </summary>
		public virtual CGVector gravity
		{
			get{
				string __unmarshalled = UP_SKPhysicsWorld_get_gravity(this.Uuid);
				// Gravity crosses the native boundary as a serialized string. The unboxing cast
				// throws if the deserialized value is not a CGVector.
				return (CGVector)_Serializer._Deserialize(__unmarshalled);
			}
			set{
				UP_SKPhysicsWorld_set_gravity(this.Uuid, _Serializer._Serialize(value));
			}
		}

		/// <summary>
		/// <para>A floating-point value that rescales time in the SpriteKit scene, affecting movement, animations, physics, and actions.</para>
		/// </summary>
		public virtual float speed
		{
			get{
				// Speed is passed as a raw float, with no serialization step.
				return UP_SKPhysicsWorld_get_speed(this.Uuid);
			}
			set{
				UP_SKPhysicsWorld_set_speed(this.Uuid, value);
			}
		}

		/// <summary>
		/// <para>Adds a physics joint to the scene.</para>
		/// </summary>
		/// <param name="joint">The physics joint to add to the scene.</param>
		public virtual void AddJoint(SKPhysicsJoint joint)
		{
			// A null joint is sent as an empty string instead of a uuid.
			UP_SKPhysicsWorld_addJoint_(this.Uuid, ((object)joint == null ? "" : joint.Uuid));
		}

		/// <summary>
		/// <para>Returns the first body in the scene that intersects a ray.</para>
		/// </summary>
		/// <param name="start">The start of the ray to cast.</param>
		/// <param name="end">The end of the ray to cast.</param>
		/// <returns>A SKPhysicsBody object.</returns>
		public virtual SKPhysicsBody BodyAlongRayStart(Vector2 start, Vector2 end)
		{
			// Start and end are serialized separately, and the result comes back as a uuid wrapped
			// through the object cache.
			string objUuid = UP_SKPhysicsWorld_bodyAlongRayStart_end_(this.Uuid, _Serializer._Serialize(start), _Serializer._Serialize(end));
			return _ObjectCache._Create(typeof(SKPhysicsBody), objUuid) as SKPhysicsBody;
		}

		/// <summary>
		/// <para>Returns a body that overlaps the specified point, or nil if no overlapping bodies are found.</para>
		/// </summary>
		/// <param name="point">A point expressed in SpriteKit coordinate system.</param>
		/// <returns>A SKPhysicsBody object.</returns>
		public virtual SKPhysicsBody BodyAtPoint(Vector2 point)
		{
			string objUuid = UP_SKPhysicsWorld_bodyAtPoint_(this.Uuid, _Serializer._Serialize(point));
			return _ObjectCache._Create(typeof(SKPhysicsBody), objUuid) as SKPhysicsBody;
		}

		/// <summary>
		/// <para>Returns a physics body that overlaps a rectangle, nil if none are found.</para>
		/// </summary>
		/// <param name="rect">The bounding rectangle to search within.</param>
		/// <returns>A SKPhysicsBody object.</returns>
		public virtual SKPhysicsBody BodyInRect(Rect rect)
		{
			string objUuid = UP_SKPhysicsWorld_bodyInRect_(this.Uuid, _Serializer._Serialize(rect));
			return _ObjectCache._Create(typeof(SKPhysicsBody), objUuid) as SKPhysicsBody;
		}

		/// <summary>
		/// <para>Executes a specified block for all physics bodies in the scene that intersect a line segment.</para>
		/// </summary>
		/// <param name="start">The start of the ray to cast, expressed in SpriteKit coordinate system.</param>
		/// <param name="end">The end of the ray to cast, expressed in SpriteKit coordinate system.</param>
		/// <param name="block">The block is executed for each detected physics body to enable custom processing.</param>
		public virtual void EnumerateBodiesAlongRayStart(Vector2 start, Vector2 end, Action<SKPhysicsBody, Vector2, CGVector, bool> block)
		{
			// The block is stored in the callback cache with this world as owner, and only its key
			// crosses to native code. The static callback below unpacks each native invocation.
			UP_SKPhysicsWorld_enumerateBodiesAlongRayStart_end_usingBlock_(this.Uuid, _Serializer._Serialize(start), _Serializer._Serialize(end), ((object)block == null ? "" : _CallbackCache._Add(_enumerateBodiesAlongRayStart_end_usingBlock__block_callback, block, this)));
		}
		
		/// <summary>
		/// Runs once per body native code reports. It rebuilds typed arguments from the args
		/// dictionary before calling the stored block.
		/// </summary>
		private static object _enumerateBodiesAlongRayStart_end_usingBlock__block_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			Action<SKPhysicsBody, Vector2, CGVector, bool> _callback = _callbackGeneric as Action<SKPhysicsBody, Vector2, CGVector, bool>;
			SKPhysicsBody _body = (_ObjectCache._Create(typeof(SKPhysicsBody), args["body"] as string) as SKPhysicsBody);
			// The point is deserialized as a Vector2 but the normal as a CGVector. Each cast
			// throws if the serialized type differs.
			Vector2 _point = (Vector2)_Serializer._Deserialize(args["point"]);
			CGVector _normal = (CGVector)_Serializer._Deserialize(args["normal"]);
			// Convert.ChangeType accepts any IConvertible form of the flag, for example 1 or
			// "true". A missing "stop" key throws KeyNotFoundException.
			bool _stop = (bool)Convert.ChangeType(args["stop"], typeof(bool));
			_callback(_body, _point, _normal, _stop);
			// The block returns void, so null is the only result sent back.
			return null;
		}

		/// <summary>
		/// <para>Executes a specified block for all physics bodies in the scene that are bound within the specified point.</para>
		/// </summary>
		/// <param name="point">The point to check, expressed in SpriteKit coordinate system.</param>
		/// <param name="block">The block is executed for each detected physics body to enable custom processing.</param>
		public virtual void EnumerateBodiesAtPoint(Vector2 point, Action<SKPhysicsBody, bool> block)
		{
			// Same registration as the ray variant; a null block is sent as an empty string.
			UP_SKPhysicsWorld_enumerateBodiesAtPoint_usingBlock_(this.Uuid, _Serializer._Serialize(point), ((object)block == null ? "" : _CallbackCache._Add(_enumerateBodiesAtPoint_usingBlock__block_callback, block, this)));
		}
		
		private static object _enumerateBodiesAtPoint_usingBlock__block_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			// Same unpacking as the ray callback, minus point and normal: only "body" and "stop"
			// are read.
			Action<SKPhysicsBody, bool> _callback = _callbackGeneric as Action<SKPhysicsBody, bool>;
			SKPhysicsBody _body = (_ObjectCache._Create(typeof(SKPhysicsBody), args["body"] as string) as SKPhysicsBody);
			bool _stop = (bool)Convert.ChangeType(args["stop"], typeof(bool));
			_callback(_body, _stop);
			return null;
		}

		/// <summary>
		/// <para>Executes a specified block for all physics bodies in the scene that are bound within the specified rectangle.</para>
		/// </summary>
		/// <param name="rect">The rectangle to search within, expressed in SpriteKit coordinate system.</param>
		/// <param name="block">The block is executed for each detected physics body to enable custom processing.</param>
		public virtual void EnumerateBodiesInRect(Rect rect, Action<SKPhysicsBody, bool> block)
		{
			UP_SKPhysicsWorld_enumerateBodiesInRect_usingBlock_(this.Uuid, _Serializer._Serialize(rect), ((object)block == null ? "" : _CallbackCache._Add(_enumerateBodiesInRect_usingBlock__block_callback, block, this)));
		}
		
		/// <summary>
		/// Matches the point callback exactly, since both blocks take a body and a stop flag.
		/// </summary>
		private static object _enumerateBodiesInRect_usingBlock__block_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			Action<SKPhysicsBody, bool> _callback = _callbackGeneric as Action<SKPhysicsBody, bool>;
			SKPhysicsBody _body = (_ObjectCache._Create(typeof(SKPhysicsBody), args["body"] as string) as SKPhysicsBody);
			bool _stop = (bool)Convert.ChangeType(args["stop"], typeof(bool));
			_callback(_body, _stop);
			return null;
		}

		/// <summary>
		/// <para>Removes all the joints in the scene.</para>
		/// </summary>
		public virtual void RemoveAllJoints()
		{
			UP_SKPhysicsWorld_removeAllJoints(this.Uuid);
		}

		/// <summary>
		/// <para>Removes a specified joint from the scene.</para>
		/// </summary>
		/// <param name="joint">The physics joint to remove from the scene.</param>
		public virtual void RemoveJoint(SKPhysicsJoint joint)
		{
			// A null joint is sent as an empty string instead of a uuid.
			UP_SKPhysicsWorld_removeJoint_(this.Uuid, ((object)joint == null ? "" : joint.Uuid));
		}

	}
}
