/*
 * Wraps a pin joint that connects two bodies at one anchor and exposes friction torque and an
 * optional angle range. The factory creates the native joint, and four properties then read and
 * write its settings through paired get and set externs. The lower and upper limits are stored
 * separately from shouldEnableLimits, each through its own native call.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.QuartzCore;

namespace TELREVIK.iOS.Native.SpriteKit
{
	public class SKPhysicsJointPin : SKPhysicsJoint
	{
		#region Extern
		[DllImport ("__Internal")]
		protected static extern string UP_SKPhysicsJointPin_jointWithBodyA_bodyB_anchor_(string bodyA, string bodyB, string anchor);
		
		[DllImport ("__Internal")]
		protected static extern float UP_SKPhysicsJointPin_get_frictionTorque(string objUuid);
		[DllImport ("__Internal")]
		protected static extern void UP_SKPhysicsJointPin_set_frictionTorque(string objUuid, float value);
		
		[DllImport ("__Internal")]
		protected static extern float UP_SKPhysicsJointPin_get_lowerAngleLimit(string objUuid);
		[DllImport ("__Internal")]
		protected static extern void UP_SKPhysicsJointPin_set_lowerAngleLimit(string objUuid, float value);
		
		[DllImport ("__Internal")]
		protected static extern bool UP_SKPhysicsJointPin_get_shouldEnableLimits(string objUuid);
		[DllImport ("__Internal")]
		protected static extern void UP_SKPhysicsJointPin_set_shouldEnableLimits(string objUuid, bool value);
		
		[DllImport ("__Internal")]
		protected static extern float UP_SKPhysicsJointPin_get_upperAngleLimit(string objUuid);
		[DllImport ("__Internal")]
		protected static extern void UP_SKPhysicsJointPin_set_upperAngleLimit(string objUuid, float value);
		
		#endregion
		#region Constructors

		public SKPhysicsJointPin(_NewHelper helper) : base(helper)
		{
		}
		
		public SKPhysicsJointPin(_NewHelper helper, string uuid) : base(helper)
		{
			_Init("SKPhysicsJointPin",  uuid);
		}
		
		/// <summary>
		/// Allocates a native SKPhysicsJointPin directly. Going through the helper bypasses the
		/// base default constructor, so only one native object is created.
		/// </summary>
		public SKPhysicsJointPin() : base(_newHelper)
		{
			string uuid = UP_NSObject_alloc_init("SKPhysicsJointPin");
			if (null != uuid && 0 < uuid.Length)
			{
				_Init("SKPhysicsJointPin", uuid);
			}
			else
			{
				_uuid = null;
			}
		}
		
		/// <summary>
		/// Reading _SpriteKitInit._initialized makes the runtime run that type's static
		/// initialization before this class is first used.
		/// </summary>
		static SKPhysicsJointPin ()
		{
			if (!_SpriteKitInit._initialized)
			{
			}
		}
		
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("SKPhysicsJointPin", selectorName);
		}
		
		public static bool ClassExists
		{
			get
			{
				return InstancesRespondToSelector("init");
			}
		}
		#endregion
		#region Static Methods

		public static SKPhysicsJointPin Joint(SKPhysicsBody bodyA, SKPhysicsBody bodyB, Vector2 anchor)
		{
			// Null bodies are sent as empty strings and the anchor is serialized. The returned
			// uuid is wrapped through the object cache as a pin joint.
			string __retval = UP_SKPhysicsJointPin_jointWithBodyA_bodyB_anchor_(null == bodyA ? "" : bodyA.Uuid, null == bodyB ? "" : bodyB.Uuid, _Serializer._Serialize(anchor));
			return _ObjectCache._Create(typeof(SKPhysicsJointPin), __retval) as SKPhysicsJointPin;
		}
		#endregion
		#region Properties

		public virtual float frictionTorque
		{
			get
			{
				return UP_SKPhysicsJointPin_get_frictionTorque(Uuid);
			}
			set
			{
				UP_SKPhysicsJointPin_set_frictionTorque(Uuid, value);
			}
		}
		
		public virtual float lowerAngleLimit
		{
			get
			{
				// Neither limit setter checks the lower value against the upper one, and both
				// values go to the native object as given.
				return UP_SKPhysicsJointPin_get_lowerAngleLimit(Uuid);
			}
			set
			{
				UP_SKPhysicsJointPin_set_lowerAngleLimit(Uuid, value);
			}
		}
		
		public virtual bool shouldEnableLimits
		{
			get
			{
				// Reads the native flag on each access. The flag is separate from the limit values
				// themselves.
				return UP_SKPhysicsJointPin_get_shouldEnableLimits(Uuid);
			}
			set
			{
				UP_SKPhysicsJointPin_set_shouldEnableLimits(Uuid, value);
			}
		}
		
		public virtual float upperAngleLimit
		{
			get
			{
				return UP_SKPhysicsJointPin_get_upperAngleLimit(Uuid);
			}
			set
			{
				UP_SKPhysicsJointPin_set_upperAngleLimit(Uuid, value);
			}
		}
		#endregion
	}
}
