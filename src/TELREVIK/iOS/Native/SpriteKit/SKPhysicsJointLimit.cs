/*
 * Wraps a limit joint: a factory joins two bodies at separate anchors, and a maxLength property is
 * read and written on the native object.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.QuartzCore;

namespace TELREVIK.iOS.Native.SpriteKit
{
	public class SKPhysicsJointLimit : SKPhysicsJoint
	{
		#region Extern
		[DllImport ("__Internal")]
		protected static extern string UP_SKPhysicsJointLimit_jointWithBodyA_bodyB_anchorA_anchorB_(string bodyA, string bodyB, string anchorA, string anchorB);

		[DllImport ("__Internal")]
		protected static extern float UP_SKPhysicsJointLimit_get_maxLength(string objUuid);
		[DllImport ("__Internal")]
		protected static extern void UP_SKPhysicsJointLimit_set_maxLength(string objUuid, float value);

		#endregion
		#region Constructors

		public SKPhysicsJointLimit(_NewHelper helper) : base(helper)
		{
		}
		
		/// <summary>
		/// Adopts an existing native object by uuid instead of allocating a new one.
		/// </summary>
		public SKPhysicsJointLimit(_NewHelper helper, string uuid) : base(helper)
		{
			_Init("SKPhysicsJointLimit",  uuid);
		}
		
		public SKPhysicsJointLimit() : base(_newHelper)
		{
			string uuid = UP_NSObject_alloc_init("SKPhysicsJointLimit");
			if (null != uuid && 0 < uuid.Length)
			{
				_Init("SKPhysicsJointLimit", uuid);
			}
			else
			{
				_uuid = null;
			}
		}
		
		static SKPhysicsJointLimit ()
		{
			if (!_SpriteKitInit._initialized)
			{
			}
		}
		
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("SKPhysicsJointLimit", selectorName);
		}
		
		public static bool ClassExists
		{
			get
			{
				// Uses whether instances respond to init as the test that the native class is
				// available.
				return InstancesRespondToSelector("init");
			}
		}
		#endregion
		#region Static Methods

		public static SKPhysicsJointLimit Joint(SKPhysicsBody bodyA, SKPhysicsBody bodyB, Vector2 anchorA, Vector2 anchorB)
		{
			// The anchors are serialized separately, anchorA then anchorB, to match the native
			// parameter order. A null body is passed as an empty string.
			string __retval = UP_SKPhysicsJointLimit_jointWithBodyA_bodyB_anchorA_anchorB_(null == bodyA ? "" : bodyA.Uuid, null == bodyB ? "" : bodyB.Uuid, _Serializer._Serialize(anchorA), _Serializer._Serialize(anchorB));
			return _ObjectCache._Create(typeof(SKPhysicsJointLimit), __retval) as SKPhysicsJointLimit;
		}
		#endregion
		#region Properties

		public virtual float maxLength
		{
			get
			{
				// Each read is a native call, so the value comes back from the native object
				// rather than from a managed field.
				return UP_SKPhysicsJointLimit_get_maxLength(Uuid);
			}
			set
			{
				// The float is passed unchanged, with no range check here.
				UP_SKPhysicsJointLimit_set_maxLength(Uuid, value);
			}
		}
		#endregion
	}
}
