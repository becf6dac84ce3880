/*
 * Wraps a sliding joint that lets two bodies move along one axis through an anchor, with optional
 * lower and upper distance limits. The factory serializes the anchor as a Vector2 and the axis as
 * a CGVector before the native call. The properties forward every access to the native object by
 * uuid. shouldEnableLimits is its own native flag, read and written independently of the two limit
 * values.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.QuartzCore;

namespace TELREVIK.iOS.Native.SpriteKit
{
	public class SKPhysicsJointSliding : SKPhysicsJoint
	{
		#region Extern
		
		[DllImport ("__Internal")]
		protected static extern string UP_SKPhysicsJointSliding_jointWithBodyA_bodyB_anchor_axis_(string bodyA, string bodyB, string anchor, string axis);
		
		[DllImport ("__Internal")]
		protected static extern float UP_SKPhysicsJointSliding_get_lowerDistanceLimit(string objUuid);
		[DllImport ("__Internal")]
		protected static extern void UP_SKPhysicsJointSliding_set_lowerDistanceLimit(string objUuid, float value);
		
		[DllImport ("__Internal")]
		protected static extern bool UP_SKPhysicsJointSliding_get_shouldEnableLimits(string objUuid);
		[DllImport ("__Internal")]
		protected static extern void UP_SKPhysicsJointSliding_set_shouldEnableLimits(string objUuid, bool value);
		
		[DllImport ("__Internal")]
		protected static extern float UP_SKPhysicsJointSliding_get_upperDistanceLimit(string objUuid);
		[DllImport ("__Internal")]
		protected static extern void UP_SKPhysicsJointSliding_set_upperDistanceLimit(string objUuid, float value);
		#endregion
		#region Constructors

		public SKPhysicsJointSliding(_NewHelper helper) : base(helper)
		{
		}
		
		/// <summary>
		/// Registers the given uuid under the SKPhysicsJointSliding class name, because the base
		/// helper constructor does no registration of its own.
		/// </summary>
		public SKPhysicsJointSliding(_NewHelper helper, string uuid) : base(helper)
		{
			_Init("SKPhysicsJointSliding",  uuid);
		}
		
		public SKPhysicsJointSliding() : base(_newHelper)
		{
			// A null or empty result leaves _uuid null, so this wrapper is not registered.
			string uuid = UP_NSObject_alloc_init("SKPhysicsJointSliding");
			if (null != uuid && 0 < uuid.Length)
			{
				_Init("SKPhysicsJointSliding", uuid);
			}
			else
			{
				_uuid = null;
			}
		}
		
		static SKPhysicsJointSliding ()
		{
			if (!_SpriteKitInit._initialized)
			{
			}
		}
		
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("SKPhysicsJointSliding", selectorName);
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

		public static SKPhysicsJointSliding Joint(SKPhysicsBody bodyA, SKPhysicsBody bodyB, Vector2 anchor, CGVector axis)
		{
			// Argument order must match the native function: bodyA, bodyB, anchor, axis. Changing
			// it would swap the serialized anchor and axis strings.
			string __retval = UP_SKPhysicsJointSliding_jointWithBodyA_bodyB_anchor_axis_(null == bodyA ? "" : bodyA.Uuid, null == bodyB ? "" : bodyB.Uuid, _Serializer._Serialize(anchor), _Serializer._Serialize(axis));
			return _ObjectCache._Create(typeof(SKPhysicsJointSliding), __retval) as SKPhysicsJointSliding;
		}
		#endregion
		#region Properties

		public virtual float lowerDistanceLimit
		{
			get
			{
				// Returns whatever the native object holds, with no managed caching, so changes
				// made natively show up on the next read.
				return UP_SKPhysicsJointSliding_get_lowerDistanceLimit(Uuid);
			}
			set
			{
				UP_SKPhysicsJointSliding_set_lowerDistanceLimit(Uuid, value);
			}
		}
		
		public virtual bool shouldEnableLimits
		{
			get
			{
				return UP_SKPhysicsJointSliding_get_shouldEnableLimits(Uuid);
			}
			set
			{
				UP_SKPhysicsJointSliding_set_shouldEnableLimits(Uuid, value);
			}
		}
		
		public virtual float upperDistanceLimit
		{
			get
			{
				return UP_SKPhysicsJointSliding_get_upperDistanceLimit(Uuid);
			}
			set
			{
				UP_SKPhysicsJointSliding_set_upperDistanceLimit(Uuid, value);
			}
		}
		#endregion
	}
}
