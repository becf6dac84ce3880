/*
 * Wraps a fixed joint and adds only a factory that builds the native joint from two bodies and one
 * anchor point.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.QuartzCore;

namespace TELREVIK.iOS.Native.SpriteKit
{
	public class SKPhysicsJointFixed : SKPhysicsJoint
	{
		#region Extern
		[DllImport ("__Internal")]
		protected static extern string UP_SKPhysicsJointFixed_jointWithBodyA_bodyB_anchor_(string bodyA, string bodyB, string anchor);
		
		#endregion
		#region Constructors

		public SKPhysicsJointFixed(_NewHelper helper) : base(helper)
		{
		}
		
		public SKPhysicsJointFixed(_NewHelper helper, string uuid) : base(helper)
		{
			_Init("SKPhysicsJointFixed",  uuid);
		}
		
		/// <summary>
		/// Chains to the helper constructor so the base never allocates a plain joint, and only
		/// this class's native type is allocated.
		/// </summary>
		public SKPhysicsJointFixed() : base(_newHelper)
		{
			string uuid = UP_NSObject_alloc_init("SKPhysicsJointFixed");
			if (null != uuid && 0 < uuid.Length)
			{
				_Init("SKPhysicsJointFixed", uuid);
			}
			else
			{
				_uuid = null;
			}
		}
		
		static SKPhysicsJointFixed ()
		{
			if (!_SpriteKitInit._initialized)
			{
			}
		}
		
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("SKPhysicsJointFixed", selectorName);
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

		public static SKPhysicsJointFixed Joint(SKPhysicsBody bodyA, SKPhysicsBody bodyB, Vector2 anchor)
		{
			// Null bodies become empty strings and the anchor Vector2 is serialized to text before
			// the native call. The returned uuid is wrapped through the object cache, and the as
			// cast gives null if the cached object is of some other type.
			string __retval = UP_SKPhysicsJointFixed_jointWithBodyA_bodyB_anchor_(null == bodyA ? "" : bodyA.Uuid, null == bodyB ? "" : bodyB.Uuid, _Serializer._Serialize(anchor));
			return _ObjectCache._Create(typeof(SKPhysicsJointFixed), __retval) as SKPhysicsJointFixed;
		}
		#endregion
	}
}
