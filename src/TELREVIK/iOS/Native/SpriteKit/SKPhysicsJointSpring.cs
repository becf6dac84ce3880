/*
 * Wraps a spring joint that joins two bodies at separate anchors, with damping and frequency read
 * and written on the native object. Its factory serializes both anchors, passes null bodies as
 * empty strings, and then wraps the returned uuid through the object cache.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.QuartzCore;

namespace TELREVIK.iOS.Native.SpriteKit
{
	public class SKPhysicsJointSpring : SKPhysicsJoint
	{
		#region Extern
		[DllImport ("__Internal")]
		protected static extern string UP_SKPhysicsJointSpring_jointWithBodyA_bodyB_anchorA_anchorB_(string bodyA, string bodyB, string anchorA, string anchorB);

		[DllImport ("__Internal")]
		protected static extern float UP_SKPhysicsJointSpring_get_damping(string objUuid);
		[DllImport ("__Internal")]
		protected static extern void UP_SKPhysicsJointSpring_set_damping(string objUuid, float value);
		
		[DllImport ("__Internal")]
		protected static extern float UP_SKPhysicsJointSpring_get_frequency(string objUuid);
		[DllImport ("__Internal")]
		protected static extern void UP_SKPhysicsJointSpring_set_frequency(string objUuid, float value);
		
		#endregion
		#region Constructors

		public SKPhysicsJointSpring(_NewHelper helper) : base(helper)
		{
		}
		
		public SKPhysicsJointSpring(_NewHelper helper, string uuid) : base(helper)
		{
			_Init("SKPhysicsJointSpring",  uuid);
		}
		
		/// <summary>
		/// Allocates through the native alloc-init under this class name and registers only if a
		/// non-empty uuid comes back.
		/// </summary>
		public SKPhysicsJointSpring() : base(_newHelper)
		{
			string uuid = UP_NSObject_alloc_init("SKPhysicsJointSpring");
			if (null != uuid && 0 < uuid.Length)
			{
				_Init("SKPhysicsJointSpring", uuid);
			}
			else
			{
				_uuid = null;
			}
		}
		
		static SKPhysicsJointSpring ()
		{
			if (!_SpriteKitInit._initialized)
			{
			}
		}
		
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("SKPhysicsJointSpring", selectorName);
		}
		
		/// <summary>
		/// True when native instances of this class answer the init selector, which serves as the
		/// availability test.
		/// </summary>
		public static bool ClassExists
		{
			get
			{
				return InstancesRespondToSelector("init");
			}
		}
		#endregion
		#region Static Methods

		public static SKPhysicsJointSpring Joint(SKPhysicsBody bodyA, SKPhysicsBody bodyB, Vector2 anchorA, Vector2 anchorB)
		{
			string __retval = UP_SKPhysicsJointSpring_jointWithBodyA_bodyB_anchorA_anchorB_(null == bodyA ? "" : bodyA.Uuid, null == bodyB ? "" : bodyB.Uuid, _Serializer._Serialize(anchorA), _Serializer._Serialize(anchorB));
			// If the cache returns an object that is not an SKPhysicsJointSpring, the as cast
			// yields null rather than throwing.
			return _ObjectCache._Create(typeof(SKPhysicsJointSpring), __retval) as SKPhysicsJointSpring;
		}
		#endregion
		#region Properties

		public virtual float damping
		{
			get
			{
				return UP_SKPhysicsJointSpring_get_damping(Uuid);
			}
			set
			{
				// Each property access is a separate native call keyed by Uuid, so setting both
				// damping and frequency takes two calls.
				UP_SKPhysicsJointSpring_set_damping(Uuid, value);
			}
		}
		
		public virtual float frequency
		{
			get
			{
				return UP_SKPhysicsJointSpring_get_frequency(Uuid);
			}
			set
			{
				UP_SKPhysicsJointSpring_set_frequency(Uuid, value);
			}
		}
		#endregion
	}
}
