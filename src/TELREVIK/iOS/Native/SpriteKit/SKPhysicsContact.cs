using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using UnityEngine;

namespace TELREVIK.iOS.Native.SpriteKit
{
	/// <summary>
	/// iOS wrapper for contextual data used in collision event handlers
	/// </summary>
	public partial class SKPhysicsContact : NSObject
	{
		#region dll access
		/// <summary>
		/// Both bodies come back as uuid strings and the contact point as a serialized string. They
		/// are turned into wrappers by the getters below.
		/// </summary>
		[DllImport("__Internal")]
		protected static extern string UP_SKPhysicsContact_get_bodyA(string objUuid);

		[DllImport("__Internal")]
		protected static extern string UP_SKPhysicsContact_get_bodyB(string objUuid);

		[DllImport("__Internal")]
		protected static extern float UP_SKPhysicsContact_get_collisionImpulse(string objUuid);

		[DllImport("__Internal")]
		protected static extern string UP_SKPhysicsContact_get_contactPoint(string objUuid);
		#endregion

		// Constructor (internal; passes private NewHelper class to base constructor).
		// Subclass should have a similar constructor that passes its own private NewHelper class.
		public SKPhysicsContact(_IosBaseClass._NewHelper helper) : base(helper) {}

		// Constructor for wrapping an existing object.
		public SKPhysicsContact(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			_Init("SKPhysicsContact", uuid);
		}

		// Constructor using alloc-init
		public SKPhysicsContact() : base(_IosBaseClass._newHelper)
		{
			// A null or empty uuid means no native instance was created, so _uuid stays null.
			var uuid = UP_NSObject_alloc_init("SKPhysicsContact");
			if(uuid != null && uuid.Length > 0)
			{
				_Init("SKPhysicsContact", uuid);
			}
			else
			{
				_uuid = null;
			}
		}

		// Static Constructor.
		static SKPhysicsContact()
		{
			// Reading this field makes _SpriteKitInit's type initializer run before this class is
			// used.
			if(!_SpriteKitInit._initialized)
			{
			}
		}

		// Determines if ios class was successfully initialized.
		public static bool ClassExists
		{
			get
			{
				return InstancesRespondToSelector("init");
			}
		}

		// Determines if ios class supports a given selector.
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("SKPhysicsContact", selectorName);
		}

		#region properties

		// bodyA
		/// <summary>
		///	Returns the body that was contacted. One of these will always be the body on which the contactTestBitMask property was set.
		/// </summary>
		public virtual SKPhysicsBody bodyA
		{
			// The doc comment allows either body to be the one whose contactTestBitMask matched,
			// so handlers should test both bodyA and bodyB.
			get{ var _ret_uuid = UP_SKPhysicsContact_get_bodyA(Uuid); return _ObjectCache._Create(typeof(SKPhysicsBody), _ret_uuid) as SKPhysicsBody; }
		}

		// bodyB
		/// <summary>
		///	Returns the body that was contacted. One of these will always be the body on which the contactTestBitMask property was set.
		/// </summary>
		public virtual SKPhysicsBody bodyB
		{
			get{ var _ret_uuid = UP_SKPhysicsContact_get_bodyB(Uuid); return _ObjectCache._Create(typeof(SKPhysicsBody), _ret_uuid) as SKPhysicsBody; }
		}

		// collisionImpulse
		/// <summary>
		///	Returns the calculated impulse of the collision event.
		/// </summary>
		public virtual float collisionImpulse
		{
			get{ return UP_SKPhysicsContact_get_collisionImpulse(Uuid); }
		}

		// contactPoint
		/// <summary>
		///	Returns the contact point of the collision event.
		/// </summary>
		public virtual Vector2 contactPoint
		{
			// Vector2 is a struct, so this unboxing cast throws if the payload is null or of
			// another type.
			get{ var _ret_uuid = UP_SKPhysicsContact_get_contactPoint(Uuid); return (Vector2) _Serializer._Deserialize(_ret_uuid); }
		}

		#endregion
	}
}
