using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.Utils;
using UnityEngine;

namespace TELREVIK.iOS.Native.SpriteKit
{
	/// <summary>
	/// iOS wrapper for class SKPhysicsBody. Either create directly via API
	/// or derive from this class to override methods.
	/// </summary>
	public partial class SKPhysicsBody : NSObject
	{
		#region dll access
		/// <summary>
		/// "__Internal" resolves these symbols in the app binary itself, where iOS statically links
		/// the native plugin code. The string returned by each factory is the new native object's
		/// uuid, not a pointer.
		/// </summary>
		[DllImport("__Internal")]
		protected static extern string UP_SKPhysicsBody_bodyWithCircleOfRadius_(float r);

		[DllImport("__Internal")]
		protected static extern string UP_SKPhysicsBody_bodyWithEdgeChainFromPath_(string path);

		/// <summary>
		/// Points, rects, sizes and vectors cross the boundary as serialized strings, and native
		/// objects cross as uuid strings. The native side must parse the same format _Serializer
		/// produces.
		/// </summary>
		[DllImport("__Internal")]
		protected static extern string UP_SKPhysicsBody_bodyWithEdgeFromPoint_toPoint_(string p1,string p2);

		[DllImport("__Internal")]
		protected static extern string UP_SKPhysicsBody_bodyWithEdgeLoopFromPath_(string path);

		[DllImport("__Internal")]
		protected static extern string UP_SKPhysicsBody_bodyWithEdgeLoopFromRect_(string rect);

		[DllImport("__Internal")]
		protected static extern string UP_SKPhysicsBody_bodyWithPolygonFromPath_(string path);

		[DllImport("__Internal")]
		protected static extern string UP_SKPhysicsBody_bodyWithRectangleOfSize_(string s);

		[DllImport("__Internal")]
		protected static extern bool UP_SKPhysicsBody_get_affectedByGravity(string objUuid);

		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsBody_set_affectedByGravity(string objUuid, bool value);

		[DllImport("__Internal")]
		protected static extern bool UP_SKPhysicsBody_get_allowsRotation(string objUuid);

		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsBody_set_allowsRotation(string objUuid, bool value);

		[DllImport("__Internal")]
		protected static extern float UP_SKPhysicsBody_get_angularDamping(string objUuid);

		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsBody_set_angularDamping(string objUuid, float value);

		[DllImport("__Internal")]
		protected static extern float UP_SKPhysicsBody_get_angularVelocity(string objUuid);

		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsBody_set_angularVelocity(string objUuid, float value);

		[DllImport("__Internal")]
		protected static extern float UP_SKPhysicsBody_get_area(string objUuid);

		[DllImport("__Internal")]
		protected static extern uint UP_SKPhysicsBody_get_categoryBitMask(string objUuid);

		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsBody_set_categoryBitMask(string objUuid, uint value);

		[DllImport("__Internal")]
		protected static extern uint UP_SKPhysicsBody_get_collisionBitMask(string objUuid);

		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsBody_set_collisionBitMask(string objUuid, uint value);

		[DllImport("__Internal")]
		protected static extern uint UP_SKPhysicsBody_get_contactTestBitMask(string objUuid);

		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsBody_set_contactTestBitMask(string objUuid, uint value);

		[DllImport("__Internal")]
		protected static extern float UP_SKPhysicsBody_get_density(string objUuid);

		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsBody_set_density(string objUuid, float value);

		[DllImport("__Internal")]
		protected static extern bool UP_SKPhysicsBody_get_dynamic(string objUuid);

		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsBody_set_dynamic(string objUuid, bool value);

		[DllImport("__Internal")]
		protected static extern float UP_SKPhysicsBody_get_friction(string objUuid);

		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsBody_set_friction(string objUuid, float value);

		[DllImport("__Internal")]
		protected static extern string UP_SKPhysicsBody_get_joints(string objUuid);

		[DllImport("__Internal")]
		protected static extern float UP_SKPhysicsBody_get_linearDamping(string objUuid);

		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsBody_set_linearDamping(string objUuid, float value);

		[DllImport("__Internal")]
		protected static extern float UP_SKPhysicsBody_get_mass(string objUuid);

		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsBody_set_mass(string objUuid, float value);

		[DllImport("__Internal")]
		protected static extern string UP_SKPhysicsBody_get_node(string objUuid);

		[DllImport("__Internal")]
		protected static extern bool UP_SKPhysicsBody_get_resting(string objUuid);

		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsBody_set_resting(string objUuid, bool value);

		[DllImport("__Internal")]
		protected static extern float UP_SKPhysicsBody_get_restitution(string objUuid);

		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsBody_set_restitution(string objUuid, float value);

		[DllImport("__Internal")]
		protected static extern bool UP_SKPhysicsBody_get_usesPreciseCollisionDetection(string objUuid);

		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsBody_set_usesPreciseCollisionDetection(string objUuid, bool value);

		[DllImport("__Internal")]
		protected static extern string UP_SKPhysicsBody_get_velocity(string objUuid);

		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsBody_set_velocity(string objUuid, string value);

		[DllImport("__Internal")]
		protected static extern string UP_SKPhysicsBody_allContactedBodies(string objUuid);

		/// <summary>
		/// Scalar arguments such as this impulse and the torque below are passed as plain floats
		/// with no serialization.
		/// </summary>
		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsBody_applyAngularImpulse_(string objUuid, float impulse);

		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsBody_applyForce_(string objUuid, string force);

		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsBody_applyForce_atPoint_(string objUuid, string force,string point);

		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsBody_applyImpulse_(string objUuid, string impulse);

		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsBody_applyImpulse_atPoint_(string objUuid, string impulse,string point);

		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsBody_applyTorque_(string objUuid, float torque);
		#endregion

		// Constructor (internal; passes private NewHelper class to base constructor).
		// Subclass should have a similar constructor that passes its own private NewHelper class.
		public SKPhysicsBody(_IosBaseClass._NewHelper helper) : base(helper) {}

		// Constructor for wrapping an existing object.
		public SKPhysicsBody(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			// This binds the wrapper to a native object that already exists under this uuid.
			// Nothing is allocated here.
			_Init("SKPhysicsBody", uuid);
		}

		// Constructor using alloc-init
		public SKPhysicsBody() : base(_IosBaseClass._newHelper)
		{
			// The class name must match the Objective-C class name exactly, or no instance is
			// created.
			var uuid = UP_NSObject_alloc_init("SKPhysicsBody");
			// A null or empty uuid means no native instance was created. The wrapper is left with
			// a null _uuid instead of being registered under a bad id.
			if(uuid != null && uuid.Length > 0)
			{
				_Init("SKPhysicsBody", uuid);
			}
			else
			{
				_uuid = null;
			}
		}

		// Static Constructor.
		static SKPhysicsBody()
		{
			// Reading this static field forces _SpriteKitInit's type initializer to run before any
			// SKPhysicsBody member is used.
			if(!_SpriteKitInit._initialized)
			{
			}
		}

		// Determines if ios class was successfully initialized.
		public static bool ClassExists
		{
			get
			{
				// "init" is used as the probe because every NSObject subclass implements it. A
				// false result therefore means the class itself is not reachable at runtime.
				return InstancesRespondToSelector("init");
			}
		}

		// Determines if ios class supports a given selector.
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("SKPhysicsBody", selectorName);
		}

		#region static-methods

		// bodyWithCircleOfRadius:
		/// <summary>
		///	Creates a physics body using the physics simulation of a whole circle.
		/// </summary>
		public static SKPhysicsBody Body(float r)
		{
			var _ret_uuid = UP_SKPhysicsBody_bodyWithCircleOfRadius_(r);
			// The uuid goes through _ObjectCache with the wrapper type fixed to SKPhysicsBody.
			// Because of "as", a cached object of another type comes back as null instead of
			// throwing.
			return _ObjectCache._Create(typeof(SKPhysicsBody), _ret_uuid) as SKPhysicsBody;
		}

		// bodyWithEdgeChainFromPath:
		/// <summary>
		///	Creates an edge-based physics body from a path.
		/// </summary>
		public static SKPhysicsBody BodyWithEdgeChain(CGPath path)
		{
			// A null path is sent as an empty string because the native signature takes only a
			// uuid string.
			var _ret_uuid = UP_SKPhysicsBody_bodyWithEdgeChainFromPath_(path == null ? "" : path.Uuid);
			return _ObjectCache._Create(typeof(SKPhysicsBody), _ret_uuid) as SKPhysicsBody;
		}

		// bodyWithEdgeFromPoint:toPoint:
		/// <summary>
		///	Creates an edge-based physics body from two points.
		/// </summary>
		public static SKPhysicsBody Body(Vector2 p1, Vector2 p2)
		{
			// Each point is serialized separately, so p1 and p2 reach native code as two
			// independent strings.
			var _ret_uuid = UP_SKPhysicsBody_bodyWithEdgeFromPoint_toPoint_(_Serializer._Serialize(p1), _Serializer._Serialize(p2));
			return _ObjectCache._Create(typeof(SKPhysicsBody), _ret_uuid) as SKPhysicsBody;
		}

		// bodyWithEdgeLoopFromPath:
		/// <summary>
		///	Creates an edge-based physics body from a path.
		/// </summary>
		public static SKPhysicsBody BodyWithEdgeLoop(CGPath path)
		{
			var _ret_uuid = UP_SKPhysicsBody_bodyWithEdgeLoopFromPath_(path == null ? "" : path.Uuid);
			return _ObjectCache._Create(typeof(SKPhysicsBody), _ret_uuid) as SKPhysicsBody;
		}

		// bodyWithEdgeLoopFromRect:
		/// <summary>
		///	Creates an edge-based physics body from a rectangle.
		/// </summary>
		public static SKPhysicsBody Body(Rect rect)
		{
			// This overload builds a hollow edge loop around the rect, while Body(Size) builds a
			// solid rectangle. Choosing the overload by argument type changes the kind of body
			// created.
			var _ret_uuid = UP_SKPhysicsBody_bodyWithEdgeLoopFromRect_(_Serializer._Serialize(rect));
			return _ObjectCache._Create(typeof(SKPhysicsBody), _ret_uuid) as SKPhysicsBody;
		}

		// bodyWithPolygonFromPath:
		/// <summary>
		///	Create a physics body based on the outline of the path.
		/// </summary>
		public static SKPhysicsBody BodyWithPolygon(CGPath path)
		{
			var _ret_uuid = UP_SKPhysicsBody_bodyWithPolygonFromPath_(path == null ? "" : path.Uuid);
			return _ObjectCache._Create(typeof(SKPhysicsBody), _ret_uuid) as SKPhysicsBody;
		}

		// bodyWithRectangleOfSize:
		/// <summary>
		///	Creates a physics body using the physics simulation of a rectangle.
		/// </summary>
		public static SKPhysicsBody Body(Size s)
		{
			// Unlike Body(Rect), this creates a volume-based rectangle from a size alone, centered
			// on the owning node.
			var _ret_uuid = UP_SKPhysicsBody_bodyWithRectangleOfSize_(_Serializer._Serialize(s));
			return _ObjectCache._Create(typeof(SKPhysicsBody), _ret_uuid) as SKPhysicsBody;
		}

		#endregion
		#region properties

		// affectedByGravity
		/// <summary>
		///	Does this physics body accept forces from gravity?
		/// </summary>
		public virtual bool affectedByGravity
		{
			// Every property get and set here is a separate native call with no value kept on the
			// C# side. Repeated reads in a loop each cross the boundary.
			get{ return UP_SKPhysicsBody_get_affectedByGravity(Uuid); }
			set{ UP_SKPhysicsBody_set_affectedByGravity(Uuid, value); }
		}

		// allowsRotation
		/// <summary>
		///	Does this physics body accept torque and rotation?
		/// </summary>
		public virtual bool allowsRotation
		{
			get{ return UP_SKPhysicsBody_get_allowsRotation(Uuid); }
			set{ UP_SKPhysicsBody_set_allowsRotation(Uuid, value); }
		}

		// angularDamping
		/// <summary>
		///	How much this body opposes rotation, expressed as a percentage per second. Defaults to 0.0.
		/// </summary>
		public virtual float angularDamping
		{
			get{ return UP_SKPhysicsBody_get_angularDamping(Uuid); }
			set{ UP_SKPhysicsBody_set_angularDamping(Uuid, value); }
		}

		// angularVelocity
		/// <summary>
		///	How quickly this body rotates, measured in radians per second.
		/// </summary>
		public virtual float angularVelocity
		{
			get{ return UP_SKPhysicsBody_get_angularVelocity(Uuid); }
			set{ UP_SKPhysicsBody_set_angularVelocity(Uuid, value); }
		}

		// area
		/// <summary>
		///	The calculated area of this physics body.
		/// </summary>
		public virtual float area
		{
			get{ return UP_SKPhysicsBody_get_area(Uuid); }
		}

		// categoryBitMask
		/// <summary>
		///	A mask defining which categories this physics body belongs to.
		/// </summary>
		public virtual uint categoryBitMask
		{
			// The masks are 32-bit, one bit per category. A contact is reported when one body's
			// categoryBitMask ANDed with the other's contactTestBitMask is non-zero. For example,
			// category 0b0010 with contactTestBitMask 0b0110 gives 0b0010, so the contact is
			// reported.
			get{ return UP_SKPhysicsBody_get_categoryBitMask(Uuid); }
			set{ UP_SKPhysicsBody_set_categoryBitMask(Uuid, value); }
		}

		// collisionBitMask
		/// <summary>
		///	A mask defining which categories of bodies cause intersections with this physics body.
		/// </summary>
		public virtual uint collisionBitMask
		{
			// Collisions use the same AND rule against categoryBitMask. A pair can collide without
			// reporting a contact, and the reverse also holds, because each mask is checked on its
			// own.
			get{ return UP_SKPhysicsBody_get_collisionBitMask(Uuid); }
			set{ UP_SKPhysicsBody_set_collisionBitMask(Uuid, value); }
		}

		// contactTestBitMask
		/// <summary>
		///	A mask that defines which categories of physics bodies cause intersection notifications with this physics body.
		/// </summary>
		public virtual uint contactTestBitMask
		{
			get{ return UP_SKPhysicsBody_get_contactTestBitMask(Uuid); }
			set{ UP_SKPhysicsBody_set_contactTestBitMask(Uuid, value); }
		}

		// density
		/// <summary>
		///	The density of this object. Mass is calculated automatically.
		/// </summary>
		/// <remarks>
		///	<param>The default value is 1.0.</param>
		/// </remarks>
		public virtual float density
		{
			get{ return UP_SKPhysicsBody_get_density(Uuid); }
			set{ UP_SKPhysicsBody_set_density(Uuid, value); }
		}

		// dynamic
		/// <summary>
		///	Set to NO if this body should not be affected by physics simulation. Defaults to YES.
		/// </summary>
		public virtual bool dynamic
		{
			get{ return UP_SKPhysicsBody_get_dynamic(Uuid); }
			set{ UP_SKPhysicsBody_set_dynamic(Uuid, value); }
		}

		// friction
		/// <summary>
		///	How much friction the physics body has when it slides along another surface.
		/// </summary>
		public virtual float friction
		{
			get{ return UP_SKPhysicsBody_get_friction(Uuid); }
			set{ UP_SKPhysicsBody_set_friction(Uuid, value); }
		}

		// joints
		/// <summary>
		///	Get the list of joints created for the body.
		/// </summary>
		public virtual object[] joints
		{
			// The deserialized payload is cast with "as", so anything that is not an object[]
			// yields null rather than an exception.
			get{ return _Serializer._Deserialize(UP_SKPhysicsBody_get_joints(Uuid)) as object[]; }
		}

		// linearDamping
		/// <summary>
		///	How much this body opposes linear movement, expressed as a percentage per second. Defaults to 0.0.
		/// </summary>
		public virtual float linearDamping
		{
			get{ return UP_SKPhysicsBody_get_linearDamping(Uuid); }
			set{ UP_SKPhysicsBody_set_linearDamping(Uuid, value); }
		}

		// mass
		/// <summary>
		///	The mass of this physics body. Setting this property sets the density, which sets the mass according to the physics engine.
		/// </summary>
		public virtual float mass
		{
			get{ return UP_SKPhysicsBody_get_mass(Uuid); }
			// Mass and density are linked through area, and setting one recomputes the other. When
			// both are assigned, the value set last wins.
			set{ UP_SKPhysicsBody_set_mass(Uuid, value); }
		}

		// node
		/// <summary>
		///	Get the node associated with this physics body. This value will be nil if the physics body hasn't been assigned to a node (for single-body physics) or an entire node hierarchy (for compound physics bodies).
		/// </summary>
		public virtual SKNode node
		{
			// The result is always wrapped as SKNode, whatever subclass the native node is.
			get{ var _ret_uuid = UP_SKPhysicsBody_get_node(Uuid); return _ObjectCache._Create(typeof(SKNode), _ret_uuid) as SKNode; }
		}

		// resting
		/// <summary>
		///	Configure this body to initially be at rest. Important for pinned-body scenarios in physics joints.
		/// </summary>
		public virtual bool resting
		{
			get{ return UP_SKPhysicsBody_get_resting(Uuid); }
			set{ UP_SKPhysicsBody_set_resting(Uuid, value); }
		}

		// restitution
		/// <summary>
		///	How much energy the physics body loses when it collides — a value of 0 means that none of the energy is preserved in the collision, while a value of 1 means that all of the energy is preserved.
		/// </summary>
		public virtual float restitution
		{
			get{ return UP_SKPhysicsBody_get_restitution(Uuid); }
			set{ UP_SKPhysicsBody_set_restitution(Uuid, value); }
		}

		// usesPreciseCollisionDetection
		/// <summary>
		///	Should this body use precise collision detection? Defaults to NO.
		/// </summary>
		public virtual bool usesPreciseCollisionDetection
		{
			get{ return UP_SKPhysicsBody_get_usesPreciseCollisionDetection(Uuid); }
			set{ UP_SKPhysicsBody_set_usesPreciseCollisionDetection(Uuid, value); }
		}

		// velocity
		/// <summary>
		///	A vector that specifies the movement of a physics body's center.
		/// </summary>
		public virtual CGVector velocity
		{
			// The explicit cast throws, rather than returning null, if the payload does not
			// deserialize to a CGVector.
			get{ var _ret_uuid = UP_SKPhysicsBody_get_velocity(Uuid); return (CGVector) _Serializer._Deserialize(_ret_uuid); }
			set{ UP_SKPhysicsBody_set_velocity(Uuid, _Serializer._Serialize(value)); }
		}

		#endregion
		#region instance-methods

		// allContactedBodies
		/// <summary>
		///	Returns the list of physics bodies that this body has contacted during the most recent physics simulation step.
		/// </summary>
		public virtual object[] AllContactedBodies()
		{
			// The list covers only the most recent simulation step, and each call asks the native
			// side again. The element types are whatever _Serializer produces, so callers must
			// cast each item.
			return _Serializer._Deserialize(UP_SKPhysicsBody_allContactedBodies(Uuid)) as object[];
		}

		// applyAngularImpulse:
		/// <summary>
		///	Applies a torque to the physics body, which will change its angular velocity.
		/// </summary>
		/// <remarks>
		///	<param>The impulse is applied immediately. The impulse value is proportionate to the mass of the physics body.</param>
		/// </remarks>
		public virtual void ApplyAngularImpulse(float impulse)
		{
			UP_SKPhysicsBody_applyAngularImpulse_(Uuid, impulse);
		}

		// applyForce:
		/// <summary>
		///	Applies a continuous force to the body.
		/// </summary>
		/// <remarks>
		///	<param>This force applies to the local center of mass of the body. Because the force is applied to the body’s local center of mass simulation, any spinning motion of the body is not affected by this method.</param>
		/// </remarks>
		public virtual void Apply(CGVector force)
		{
			// The force is a CGVector while the point overload below takes a Unity Vector2. Both
			// are serialized before the call.
			UP_SKPhysicsBody_applyForce_(Uuid, _Serializer._Serialize(force));
		}

		// applyForce:atPoint:
		/// <summary>
		///	Applies a continuous force to a body at a specified location.
		/// </summary>
		/// <remarks>
		///	<param>Because this force is applied outside the local center of mass of the body, any spinning motion of the body is affected by this method.</param>
		/// </remarks>
		public virtual void Apply(CGVector force, Vector2 point)
		{
			// The point is sent as given, in whatever coordinate space the native method expects
			// for applyForce:atPoint:.
			UP_SKPhysicsBody_applyForce_atPoint_(Uuid, _Serializer._Serialize(force), _Serializer._Serialize(point));
		}

		// applyImpulse:
		/// <summary>
		///	Applies an instantaneous change to the body’s velocity at the center of mass.
		/// </summary>
		/// <remarks>
		///	<param>The impulse is applied immediately to the local center of mass of the body. The impulse value is proportional to the mass of the physics body. Because it is applied to the center of mass of the body, any spinning motion of the body is not affected by this method.</param>
		/// </remarks>
		public virtual void ApplyImpulse(CGVector impulse)
		{
			UP_SKPhysicsBody_applyImpulse_(Uuid, _Serializer._Serialize(impulse));
		}

		// applyImpulse:atPoint:
		/// <summary>
		///	Applies an instantaneous change to the velocity of the body.
		/// </summary>
		/// <remarks>
		///	<param>The impulse is applied immediately at the specified location. Its value is proportional to the mass of the physics body. Because this message can be sent in locations outside the local center of mass of the body, the method affects the spinning motion of the body.</param>
		/// </remarks>
		public virtual void ApplyImpulse(CGVector impulse, Vector2 point)
		{
			// The impulse is applied off-center here, so unlike ApplyImpulse(CGVector) it can
			// change angular velocity.
			UP_SKPhysicsBody_applyImpulse_atPoint_(Uuid, _Serializer._Serialize(impulse), _Serializer._Serialize(point));
		}

		// applyTorque:
		/// <summary>
		///	Applies a continuous rotational force around the center of the physics body.
		/// </summary>
		public virtual void ApplyTorque(float torque)
		{
			UP_SKPhysicsBody_applyTorque_(Uuid, torque);
		}

		#endregion
	}
}
