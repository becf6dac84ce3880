/*
 * Wraps a native physics joint identified by a uuid string, which every extern call takes as its
 * first argument. Properties forward each get and set directly to statically linked native
 * functions and keep no managed copy of the value. The other joint classes derive from this one
 * and add their own factories and properties.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.QuartzCore;

namespace TELREVIK.iOS.Native.SpriteKit
{
	public class SKPhysicsJoint : NSObject
	{
		#region Extern
		[DllImport ("__Internal")]
		protected static extern string UP_SKPhysicsJoint_get_bodyA(string objUuid);
		[DllImport ("__Internal")]
		protected static extern void UP_SKPhysicsJoint_set_bodyA(string objUuid, string value);
		
		[DllImport ("__Internal")]
		protected static extern string UP_SKPhysicsJoint_get_bodyB(string objUuid);
		[DllImport ("__Internal")]
		protected static extern void UP_SKPhysicsJoint_set_bodyB(string objUuid, string value);
		
		#endregion
		#region Constructors

		/// <summary>
		/// Skips _Init, so a derived constructor that chains here can register under its own native
		/// class name.
		/// </summary>
		public SKPhysicsJoint(_NewHelper helper) : base(helper)
		{
		}
		
		public SKPhysicsJoint(_NewHelper helper, string uuid) : base(helper)
		{
			_Init("SKPhysicsJoint",  uuid);
		}
		
		public SKPhysicsJoint() : base(_newHelper)
		{
			string uuid = UP_NSObject_alloc_init("SKPhysicsJoint");
			// A null or empty uuid means the native allocation gave no object, and the wrapper
			// then keeps a null _uuid instead of registering.
			if (null != uuid && 0 < uuid.Length)
			{
				_Init("SKPhysicsJoint", uuid);
			}
			else
			{
				_uuid = null;
			}
		}
		
		static SKPhysicsJoint ()
		{
			if (!_SpriteKitInit._initialized)
			{
			}
		}
		
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("SKPhysicsJoint", selectorName);
		}
		
		public static bool ClassExists
		{
			get
			{
				return InstancesRespondToSelector("init");
			}
		}
		#endregion
		#region Properties

		public virtual SKPhysicsBody bodyA
		{
			get
			{
				string __retval = UP_SKPhysicsJoint_get_bodyA(Uuid);
				// The returned uuid is turned into a managed SKPhysicsBody through the object
				// cache.
				return _ObjectCache._Create(typeof(SKPhysicsBody), __retval) as SKPhysicsBody;
			}
			set
			{
				// A null body is sent as an empty string.
				UP_SKPhysicsJoint_set_bodyA(Uuid, null == value ? "" : value.Uuid);
			}
		}
		
		public virtual SKPhysicsBody bodyB
		{
			get
			{
				string __retval = UP_SKPhysicsJoint_get_bodyB(Uuid);
				return _ObjectCache._Create(typeof(SKPhysicsBody), __retval) as SKPhysicsBody;
			}
			set
			{
				UP_SKPhysicsJoint_set_bodyB(Uuid, null == value ? "" : value.Uuid);
			}
		}
		#endregion
	}
}
