using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.SpriteKit
{
	/// <summary>
	/// iOS wrapper for protocol SKPhysicsContactDelegate.
	/// </summary>
	public partial class SKPhysicsContactDelegate : _IosBaseDelegate
	{
		#region dll access
		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsContactDelegate_set__didBeginContact__handler(string objUuid, string value);

		[DllImport("__Internal")]
		protected static extern void UP_SKPhysicsContactDelegate_set__didEndContact__handler(string objUuid, string value);
		#endregion

		// Constructor. Allows each class in the hierarchy to have its own private NewHelper.
		public SKPhysicsContactDelegate() : base(_IosBaseClass._newHelper, "UP_SKPhysicsContactDelegate")
		{
		}

		// ref to avoid c# garbage collection before calls return
		private Action<SKPhysicsContact> _didBeginContact__handler_ref;
		private Action<SKPhysicsContact> _didEndContact__handler_ref;

		// Constructor for derived classes
		protected SKPhysicsContactDelegate(_IosBaseClass._NewHelper helper, string className) : base(helper, className)
		{
		}

		// Static Constructor.
		static SKPhysicsContactDelegate()
		{
			// Reading this static field makes the runtime run _SpriteKitInit's type initializer
			// before this class is used. The empty body is intended: only the read matters.
			if(!_SpriteKitInit._initialized)
			{
			}
		}

		// Examines methods to see what's implemented at C#-level
		protected override void _InitImplementedMethods()
		{
			base._InitImplementedMethods();
			var kTargetClassType = typeof(SKPhysicsContactDelegate);
			var implementedMethods = new List<String>();

			// A delegate bound to a virtual method points at the most-derived override. Its
			// DeclaringType differs from this class only when a subclass overrides DidBegin, so
			// unoverridden handlers are never registered natively.
			if(new Action<SKPhysicsContact>(DidBegin).Method.DeclaringType != kTargetClassType)
			{
				// The field holds the delegate, so it is not garbage-collected while native code
				// can still call back through the cache entry.
				_didBeginContact__handler_ref = DidBegin;
				_didBeginContact__handler = _didBeginContact__handler_ref;
				implementedMethods.Add("didBeginContact:");
			}
			if(new Action<SKPhysicsContact>(DidEnd).Method.DeclaringType != kTargetClassType)
			{
				_didEndContact__handler_ref = DidEnd;
				_didEndContact__handler = _didEndContact__handler_ref;
				implementedMethods.Add("didEndContact:");
			}
			// Optional selectors are announced only when at least one handler is overridden. With
			// none, no native call is made.
			if(implementedMethods.Count > 0)
			{
				UP_ProtocolBase_add_optionals(Uuid, _Serializer._Serialize(implementedMethods));
			}
		}

		#region handlers

		// didBeginContact:
		/// <summary>
		///	Called when two physics bodies begin contact. Override to handle it.
		/// </summary>
		public virtual void DidBegin(SKPhysicsContact contact)
		{
		}

		// didEndContact:
		/// <summary>
		///	Called when two physics bodies end contact. Override to handle it.
		/// </summary>
		public virtual void DidEnd(SKPhysicsContact contact)
		{
		}

		#endregion
		#region properties

		// _didBeginContact__handler
		private Action<SKPhysicsContact> _didBeginContact__handler
		{
			set
			{
				// A null handler is sent as an empty string instead of a callback-cache key.
				// Otherwise the delegate is stored with this instance as owner, and the returned
				// key goes to native code.
				UP_SKPhysicsContactDelegate_set__didBeginContact__handler(Uuid, value == null ? "" : _CallbackCache._Add(_set__didBeginContact__handler_value_callback, value, this));
			}
		}

		// _set__didBeginContact__handler_value_callback
		private static object _set__didBeginContact__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			var _callback = _callbackGeneric as Action<SKPhysicsContact>;
			SKPhysicsContact contact;
			// Native code passes the contact as a uuid string under "contact". The cast yields
			// null if the cache builds something other than an SKPhysicsContact. A missing key
			// throws KeyNotFoundException.
			contact = _ObjectCache._Create(typeof(SKPhysicsContact), args["contact"] as string) as SKPhysicsContact;
			_callback(contact);
			// The protocol method returns void, so nothing goes back to native code.
			return null;
		}

		// _didEndContact__handler
		private Action<SKPhysicsContact> _didEndContact__handler
		{
			set
			{
				UP_SKPhysicsContactDelegate_set__didEndContact__handler(Uuid, value == null ? "" : _CallbackCache._Add(_set__didEndContact__handler_value_callback, value, this));
			}
		}

		// _set__didEndContact__handler_value_callback
		private static object _set__didEndContact__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			var _callback = _callbackGeneric as Action<SKPhysicsContact>;
			SKPhysicsContact contact;
			contact = _ObjectCache._Create(typeof(SKPhysicsContact), args["contact"] as string) as SKPhysicsContact;
			_callback(contact);
			return null;
		}

		#endregion
	}
}
