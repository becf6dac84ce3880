/*
 * Wraps a native SpriteKit effect node for C#: each wrapper holds a UUID string that names its
 * native object, and every property getter and setter passes that UUID to an extern function bound
 * from the process itself ("__Internal"). Object results come back as UUIDs and are turned into
 * managed wrappers through _ObjectCache._Create. Instances come from the parameterless
 * constructor, from an existing UUID, or from the static Node factory.
 */
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.iOS.Native.CoreImage;
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.SpriteKit
{
	public class SKEffectNode : SKNode
	{
		// accessors
		[DllImport("__Internal")]
		protected static extern int /* SKBlendMode */ UP_SKEffectNode_get_blendMode(string /* UUID */ objUuid);
		
		[DllImport("__Internal")]
		protected static extern void UP_SKEffectNode_set_blendMode(string /* UUID */ objUuid, int /* SKBlendMode */ value);
		[DllImport("__Internal")]
		protected static extern string /* CIFilter */ UP_SKEffectNode_get_filter(string /* UUID */ objUuid);
		
		[DllImport("__Internal")]
		protected static extern void UP_SKEffectNode_set_filter(string /* UUID */ objUuid, string /* CIFilter */ value);
		[DllImport("__Internal")]
		protected static extern bool UP_SKEffectNode_get_shouldCenterFilter(string /* UUID */ objUuid);
		
		[DllImport("__Internal")]
		protected static extern void UP_SKEffectNode_set_shouldCenterFilter(string /* UUID */ objUuid, bool value);
		[DllImport("__Internal")]
		protected static extern bool UP_SKEffectNode_get_shouldEnableEffects(string /* UUID */ objUuid);
		
		[DllImport("__Internal")]
		protected static extern void UP_SKEffectNode_set_shouldEnableEffects(string /* UUID */ objUuid, bool value);
		[DllImport("__Internal")]
		protected static extern bool UP_SKEffectNode_get_shouldRasterize(string /* UUID */ objUuid);
		
		[DllImport("__Internal")]
		protected static extern void UP_SKEffectNode_set_shouldRasterize(string /* UUID */ objUuid, bool value);

		// methods
		[DllImport("__Internal")]
		protected static extern string /* SKEffectNode */ UP_SKEffectNode_node();
		
		// constructor(s)
		public SKEffectNode(_IosBaseClass._NewHelper helper) : base(helper)
		{
		}
		/// <summary>
		/// Binds this wrapper to an existing native object named by uuid instead of allocating a
		/// new one.
		/// </summary>
		public SKEffectNode(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			_Init ("SKEffectNode", uuid);
		}
		public SKEffectNode() : base(_newHelper)
		{
			string iOSuuid = _IosBaseClass.UP_NSObject_alloc_init("SKEffectNode");
			// A null or empty UUID means native allocation gave no object, so the wrapper is left
			// with a null _uuid instead of being initialised.
			if (iOSuuid != null && iOSuuid.Length > 0)
			{
				_Init ("SKEffectNode", iOSuuid);
			}
			else
			{
				_uuid = null;
			}
		}

		static SKEffectNode()
		{
			// Reading this static field makes sure _SpriteKitInit's static initialisation has run
			// before this type is used; the empty branch does nothing further.
			if (_SpriteKitInit._initialized)
			{
			}
		}

		// static utility methods
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("SKEffectNode", selectorName);
		}
		public static bool ClassExists
		{
			get
			{
				// Probes at runtime whether native instances answer "init", which serves as the
				// test for whether the class exists.
				return InstancesRespondToSelector("init");
			}
		}

		// static methods
		public static SKEffectNode Node()
		{
			string retVal_Uuid = UP_SKEffectNode_node();
			// The UUID from the native factory is mapped to a wrapper through the object cache;
			// the "as" cast yields null if the cache returns some other type.
			SKEffectNode retVal_Obj = _ObjectCache._Create(typeof(SKEffectNode), retVal_Uuid) as SKEffectNode;
			return retVal_Obj;
		}
		

		// properties
		public virtual SKBlendMode blendMode
		{
			get
			{
				int retVal = UP_SKEffectNode_get_blendMode(Uuid);
				// The native int is cast to SKBlendMode with no range check, so an unknown value
				// becomes an unnamed enum value.
				return (SKBlendMode)retVal;
			}
			set
			{
				UP_SKEffectNode_set_blendMode(Uuid, (int)value);
			}
		}
		public virtual CIFilter filter
		{
			get
			{
				string retVal_Uuid = UP_SKEffectNode_get_filter(Uuid);
				CIFilter retVal_Obj = _ObjectCache._Create(typeof(CIFilter), retVal_Uuid) as CIFilter;
				return retVal_Obj;
			}
			set
			{
				// Null is sent as an empty string, so the extern always receives a non-null
				// string.
				UP_SKEffectNode_set_filter(Uuid, ((value == null)?"":value.Uuid));
			}
		}
		public virtual bool shouldCenterFilter
		{
			get
			{
				bool retVal = UP_SKEffectNode_get_shouldCenterFilter(Uuid);
				return retVal;
			}
			set
			{
				UP_SKEffectNode_set_shouldCenterFilter(Uuid, value);
			}
		}
		public virtual bool shouldEnableEffects
		{
			get
			{
				bool retVal = UP_SKEffectNode_get_shouldEnableEffects(Uuid);
				return retVal;
			}
			set
			{
				UP_SKEffectNode_set_shouldEnableEffects(Uuid, value);
			}
		}
		public virtual bool shouldRasterize
		{
			get
			{
				bool retVal = UP_SKEffectNode_get_shouldRasterize(Uuid);
				return retVal;
			}
			set
			{
				UP_SKEffectNode_set_shouldRasterize(Uuid, value);
			}
		}
	}
}
