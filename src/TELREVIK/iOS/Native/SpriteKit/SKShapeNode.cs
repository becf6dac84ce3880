using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.SpriteKit
{
	/// <summary>
	/// <para>An object that is drawn using Core Graphics and add glow effects, outlines, and embossing effects around its edges. Further can be rendered using antialiasing and transparent.</para>
	/// </summary>
	public class SKShapeNode
		: SKNode
	{
		#region Objective-C calls

		/// <summary>
		/// <para>A Boolean value that determines whether the edges of the path are antialiased when rendered.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern bool UP_SKShapeNode_get_antialiased(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_SKShapeNode_set_antialiased(string objUuid, bool value);


		/// <summary>
		/// <para>Determines how the pixels of the shape are blended with any content behind it.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern int UP_SKShapeNode_get_blendMode(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_SKShapeNode_set_blendMode(string objUuid, int value);


		/// <summary>
		/// <para>The color used to fill the interior of closed paths.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern string UP_SKShapeNode_get_fillColor(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_SKShapeNode_set_fillColor(string objUuid, string value);


		/// <summary>
		/// <para>Width of the glow effect.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern float UP_SKShapeNode_get_glowWidth(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_SKShapeNode_set_glowWidth(string objUuid, float value);


		/// <summary>
		/// <para>Width of the line used to stroke the path.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern float UP_SKShapeNode_get_lineWidth(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_SKShapeNode_set_lineWidth(string objUuid, float value);


		/// <summary>
		/// <para>CGPath defining the shape.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern string UP_SKShapeNode_get_path(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_SKShapeNode_set_path(string objUuid, string value);


		/// <summary>
		/// <para>The color used to stroke the paths of the shape.</para>
		/// </summary>
		[DllImport("__Internal")]
		protected static extern string UP_SKShapeNode_get_strokeColor(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_SKShapeNode_set_strokeColor(string objUuid, string value);


		[DllImport("__Internal")]
		protected static extern string UP_SKShapeNode_node();


		#endregion


		/// <summary>
		/// Builds the wrapper without allocating or binding a native object.
		/// </summary>
		public SKShapeNode(_IosBaseClass._NewHelper helper) : base(helper) {}
		
		public SKShapeNode(_IosBaseClass._NewHelper helper, string uuid)
			: base(helper)
		{
			// Binds this wrapper to an existing native SKShapeNode identified by uuid.
			_Init("SKShapeNode", uuid);
		}

		public SKShapeNode()
			: base(_newHelper)
		{
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("SKShapeNode");
			// A null or empty uuid means allocation failed, and the wrapper stays unbound with
			// _uuid null.
			if (uuid != null && uuid.Length > 0) {
				_Init("SKShapeNode", uuid);
			} else {
				_uuid = null;
			}
		}
		
		static SKShapeNode()
		{
			// Reading the field forces _SpriteKitInit's type initialization before any SKShapeNode
			// member runs. The empty body is intended.
			if(_SpriteKitInit._initialized) {}
		}
		
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return UP_NSObject_instancesRespondToSelector("SKShapeNode", selectorName);
		}
		
		public static bool ClassExists
		{
			// This is false when the SKShapeNode class is not available to the runtime.
			get { return InstancesRespondToSelector("init"); }
		}

		public static SKShapeNode Node()
		{
			string objUuid = UP_SKShapeNode_node();
			
			// The cache turns the returned uuid into a wrapper. The result is null if the cache
			// yields another type.
			return _ObjectCache._Create(typeof(SKShapeNode), objUuid) as SKShapeNode;
		}

		/// <summary>
		/// <para>A Boolean value that determines whether the edges of the path are antialiased when rendered.</para>
		/// </summary>
		public virtual bool antialiased
		{
			get{
				return UP_SKShapeNode_get_antialiased(this.Uuid);
			}
			set{
				UP_SKShapeNode_set_antialiased(this.Uuid, value);
			}
		}

		/// <summary>
		/// <para>Determines how the pixels of the shape are blended with any content behind it.</para>
		/// </summary>
		public virtual SKBlendMode blendMode
		{
			get{
				int __unmarshalled = UP_SKShapeNode_get_blendMode(this.Uuid);
				// Blend modes cross as ints, so SKBlendMode values must match the native
				// enumeration.
				return (SKBlendMode)__unmarshalled;
			}
			set{
				UP_SKShapeNode_set_blendMode(this.Uuid, (int)value);
			}
		}

		/// <summary>
		/// <para>The color used to fill the interior of closed paths.</para>
		/// </summary>
		public virtual UIColor fillColor
		{
			get{
				string objUuid = UP_SKShapeNode_get_fillColor(this.Uuid);
				return _ObjectCache._Create(typeof(UIColor), objUuid) as UIColor;
			}
			set{
				// A null color is sent as an empty string, which clears the fill.
				UP_SKShapeNode_set_fillColor(this.Uuid, ((object)value == null ? "" : value.Uuid));
			}
		}

		/// <summary>
		/// <para>Width of the glow effect.</para>
		/// </summary>
		public virtual float glowWidth
		{
			get{
				return UP_SKShapeNode_get_glowWidth(this.Uuid);
			}
			set{
				UP_SKShapeNode_set_glowWidth(this.Uuid, value);
			}
		}

		/// <summary>
		/// <para>Width of the line used to stroke the path.</para>
		/// </summary>
		public virtual float lineWidth
		{
			get{
				return UP_SKShapeNode_get_lineWidth(this.Uuid);
			}
			set{
				UP_SKShapeNode_set_lineWidth(this.Uuid, value);
			}
		}

		/// <summary>
		/// <para>CGPath defining the shape.</para>
		/// </summary>
		public virtual CGPath path
		{
			get{
				string objUuid = UP_SKShapeNode_get_path(this.Uuid);
				return _ObjectCache._Create(typeof(CGPath), objUuid) as CGPath;
			}
			set{
				// The path crosses by uuid like other objects, and a null path is sent as an empty
				// string.
				UP_SKShapeNode_set_path(this.Uuid, ((object)value == null ? "" : value.Uuid));
			}
		}

		/// <summary>
		/// <para>The color used to stroke the paths of the shape.</para>
		/// </summary>
		public virtual UIColor strokeColor
		{
			get{
				string objUuid = UP_SKShapeNode_get_strokeColor(this.Uuid);
				return _ObjectCache._Create(typeof(UIColor), objUuid) as UIColor;
			}
			set{
				// A null stroke color is sent as an empty string.
				UP_SKShapeNode_set_strokeColor(this.Uuid, ((object)value == null ? "" : value.Uuid));
			}
		}

	}
}
