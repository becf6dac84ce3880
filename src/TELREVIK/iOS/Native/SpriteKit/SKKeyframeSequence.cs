using System;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.SpriteKit;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.SpriteKit
{
	/// <summary>
	/// A keyframe sequence is an object used to build arrays of key frame values that can be used to animate SKNodes.
	/// </summary>
	public class SKKeyframeSequence : NSObject
	{
		/// <summary>
        /// Creates a new instance of SKKeyframeSequence.  This constructor is meant to be used by developers who are subclassing SKKeyframeSequence.
		/// In all other instances, the constructors with less parameters should be used.
        /// Every constructor must call into one of the _Init() methods.
		/// </summary>
		/// <param name="helper">Helper - This is always provided by developers who are extending classes.  All constructors must pass them through.</param>
		public SKKeyframeSequence(_NewHelper helper) : base(helper)
		{
		}
		/// <summary>
        /// Creates an instance of SKKeyframeSequence that already exists in Obj-C.  This constructor is meant to be used by internal code only.
		/// In user code, the "NewHelper" constructors should be extended instead.  Every NewHelper constructor must call into _Init().
		/// </summary>
		/// <param name="helper">Helper - Always pass this parameter through.</param>
		/// <param name="uuid">UUID of the object in the Obj-C runtime.</param>
		public SKKeyframeSequence(_NewHelper helper, string uuid) : base(helper)
		{
			// Unlike the allocating constructors, this one does not test the uuid, so the caller
			// must pass one that names a live native object.
			_Init("SKKeyframeSequence", uuid);
		}
		/// <summary>
        /// Creates a new instance of SKKeyframeSequence.  If you are subclassing SKKeyframeSequence, you must call into the constructor that takes
		/// a _NewHelper parameter.
		/// </summary>
		public SKKeyframeSequence () : base(_newHelper)
		{
			// The native side returns the new object's uuid string, and a null or empty string is
			// treated as a failed allocation.
			var uuid = UP_NSObject_alloc_init("SKKeyframeSequence");
			if (uuid != null && uuid.Length > 0)
			{
				_Init("SKKeyframeSequence", uuid);
			}
			else
			{
				// No exception is raised here: the wrapper is left unbound with a null _uuid, so
				// callers have to detect that case themselves.
				_uuid = null;
			}
		}
		/// <summary>
		/// The class name goes first, and these constructors always pass "SKKeyframeSequence", even
		/// when they are reached from a subclass through base(...).
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKKeyframeSequence_alloc_initWithCapacity_")]
		protected extern static string UP_SKKeyframeSequence_alloc_initWithCapacity_(string className, uint numItems);
		/// <summary>
        /// Creates a new instance of SKKeyframeSequence.  If you are subclassing SKKeyframeSequence, you must call into the constructor that takes
		/// a _NewHelper parameter.
		/// </summary>
		/// <param name="numItems">Num items.</param>
		public SKKeyframeSequence (uint numItems) : base(_newHelper)
		{
			// numItems is handed to the native initializer unchanged as a uint capacity.
			var uuid = UP_SKKeyframeSequence_alloc_initWithCapacity_("SKKeyframeSequence",numItems);
			if (uuid != null && uuid.Length > 0)
			{
				_Init("SKKeyframeSequence", uuid);
			}
			else
			{
				_uuid = null;
			}
		}
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKKeyframeSequence_alloc_initWithKeyframeValues_times_")]
		protected extern static string UP_SKKeyframeSequence_alloc_initWithKeyframeValues_times_(string className, string values, string times);
		/// <summary>
        /// Creates a new instance of SKKeyframeSequence.  If you are subclassing SKKeyframeSequence, you must call into the constructor that takes
		/// a _NewHelper parameter.
		/// </summary>
		/// <param name="values">Values.</param>
		/// <param name="times">Times.</param>
		public SKKeyframeSequence (object[] values, object[] times) : base(_newHelper)
		{
			// Both arrays are serialized separately, and SpriteKit pairs them by position, so
			// values[i] is keyed at times[i] and the two arrays should be the same length.
			var uuid = UP_SKKeyframeSequence_alloc_initWithKeyframeValues_times_("SKKeyframeSequence",_Serializer._Serialize(values),_Serializer._Serialize(times));
			if (uuid != null && uuid.Length > 0)
			{
				_Init("SKKeyframeSequence", uuid);
			}
			else
			{
				_uuid = null;
			}
		}
		/// <summary>
		/// Reading _SpriteKitInit._initialized makes the runtime initialize that type before any
		/// SKKeyframeSequence member runs. The early return does nothing else.
		/// </summary>
		static SKKeyframeSequence()
		{
			if (_SpriteKitInit._initialized)
			{
				return;
			}
		}
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("SKKeyframeSequence",selectorName);
		}
		public static bool ClassExists
		{
			get
			{
				// A class that is missing at run time answers no selector, so probing "init" tells
				// whether SKKeyframeSequence exists.
				return InstancesRespondToSelector("init");
			}
		}
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKKeyframeSequence_get_interpolationMode")]
		protected extern static int UP_SKKeyframeSequence_get_interpolationMode(string objUuid);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKKeyframeSequence_set_interpolationMode")]
		protected extern static void UP_SKKeyframeSequence_set_interpolationMode(string objUuid, int value);
		/// <summary>
		/// Gets or sets the interpolation mode.
		/// </summary>
		/// <value>The interpolation mode.</value>
		public virtual SKInterpolationMode interpolationMode
		{
			get
			{
				var _rc_ = UP_SKKeyframeSequence_get_interpolationMode(Uuid);
				// The raw int is cast without a range check, so a native value with no matching
				// SKInterpolationMode member comes back as that bare number.
				return (SKInterpolationMode)_rc_;
			}
			set
			{
				UP_SKKeyframeSequence_set_interpolationMode(Uuid,(int)value);
			}
		}
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKKeyframeSequence_get_repeatMode")]
		protected extern static int UP_SKKeyframeSequence_get_repeatMode(string objUuid);
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKKeyframeSequence_set_repeatMode")]
		protected extern static void UP_SKKeyframeSequence_set_repeatMode(string objUuid, int value);
		/// <summary>
		/// Gets or sets the repeat mode.
		/// </summary>
		/// <value>The repeat mode.</value>
		public virtual SKRepeatMode repeatMode
		{
			get
			{
				var _rc_ = UP_SKKeyframeSequence_get_repeatMode(Uuid);
				// The cast has no range check, just like interpolationMode.
				return (SKRepeatMode)_rc_;
			}
			set
			{
				UP_SKKeyframeSequence_set_repeatMode(Uuid,(int)value);
			}
		}
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKKeyframeSequence_addKeyframeValue_time_")]
		protected extern static void UP_SKKeyframeSequence_addKeyframeValue_time_(string objUuid, string value, float time);
		public virtual void AddKeyframeValue(object value, float time)
		{
			// The value crosses as its serialized string and is rebuilt on the native side, while
			// time crosses as a plain float.
			UP_SKKeyframeSequence_addKeyframeValue_time_(Uuid, _Serializer._Serialize (value), time);
		}
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKKeyframeSequence_count")]
		protected extern static uint UP_SKKeyframeSequence_count(string objUuid);
		/// <summary>
		/// Count this instance.
		/// </summary>
		public virtual uint Count()
		{
			var _rc_ = UP_SKKeyframeSequence_count(Uuid);
			return _rc_;
		}
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKKeyframeSequence_getKeyframeTimeForIndex_")]
		protected extern static float UP_SKKeyframeSequence_getKeyframeTimeForIndex_(string objUuid, uint index);
		/// <summary>
		/// Gets the keyframe time for index.
		/// </summary>
		/// <returns>The keyframe time for index.</returns>
		/// <param name="index">Index.</param>
		public virtual float GetKeyframeTime(uint index)
		{
			// The index is forwarded unchecked, and the valid indices run from 0 to Count() - 1.
			var _rc_ = UP_SKKeyframeSequence_getKeyframeTimeForIndex_(Uuid, index);
			return _rc_;
		}
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKKeyframeSequence_getKeyframeValueForIndex_")]
		protected extern static string UP_SKKeyframeSequence_getKeyframeValueForIndex_(string objUuid, uint index);
		/// <summary>
		/// Gets the keyframe value for index.
		/// </summary>
		/// <returns>The keyframe value for index.</returns>
		/// <param name="index">Index.</param>
		public virtual object GetKeyframeValue(uint index)
		{
			var _rc_ = UP_SKKeyframeSequence_getKeyframeValueForIndex_(Uuid, index);
			// The result is typed object, so callers cast it back to the type they stored.
			return _Serializer._Deserialize (_rc_);
		}
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKKeyframeSequence_removeKeyframeAtIndex_")]
		protected extern static void UP_SKKeyframeSequence_removeKeyframeAtIndex_(string objUuid, uint index);
		/// <summary>
		/// Removes the keyframe at the index.
		/// </summary>
		/// <param name="index">Index.</param>
		public virtual void RemoveKeyframeAtIndex(uint index)
		{
			// The index is not checked here, and removing a keyframe shifts the indices of the
			// keyframes after it down by one.
			UP_SKKeyframeSequence_removeKeyframeAtIndex_(Uuid, index);
		}
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKKeyframeSequence_removeLastKeyframe")]
		protected extern static void UP_SKKeyframeSequence_removeLastKeyframe(string objUuid);
		/// <summary>
		/// Removes the last keyframe.
		/// </summary>
		public virtual void RemoveLastKeyframe()
		{
			UP_SKKeyframeSequence_removeLastKeyframe(Uuid);
		}
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKKeyframeSequence_sampleAtTime_")]
		protected extern static string UP_SKKeyframeSequence_sampleAtTime_(string objUuid, float time);
		/// <summary>
		/// Samples at time.
		/// </summary>
		/// <returns>The sampled value.</returns>
		/// <param name="time">Time.</param>
		public virtual object SampleAtTime(float time)
		{
			var _rc_ = UP_SKKeyframeSequence_sampleAtTime_(Uuid, time);
			// The sampled value comes back as a serialized string, and the caller gets it as an
			// object to cast.
			return _Serializer._Deserialize (_rc_);
		}
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKKeyframeSequence_setKeyframeTime_forIndex_")]
		protected extern static void UP_SKKeyframeSequence_setKeyframeTime_forIndex_(string objUuid, float time, uint index);
		/// <summary>
		/// Sets the keyframe time for index.
		/// </summary>
		/// <param name="time">Time.</param>
		/// <param name="index">Index.</param>
		public virtual void SetKeyframeTime(float time, uint index)
		{
			// The arguments go time first and index second, following the native selector
			// setKeyframeTime:forIndex:.
			UP_SKKeyframeSequence_setKeyframeTime_forIndex_(Uuid, time, index);
		}
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKKeyframeSequence_setKeyframeValue_forIndex_")]
		protected extern static void UP_SKKeyframeSequence_setKeyframeValue_forIndex_(string objUuid, string value, uint index);
		/// <summary>
		/// Sets the keyframe value for index.
		/// </summary>
		/// <param name="value">Value.</param>
		/// <param name="index">Index.</param>
		public virtual void SetKeyframeValue(object value, uint index)
		{
			UP_SKKeyframeSequence_setKeyframeValue_forIndex_(Uuid, _Serializer._Serialize (value), index);
		}
		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_SKKeyframeSequence_setKeyframeValue_time_forIndex_")]
		protected extern static void UP_SKKeyframeSequence_setKeyframeValue_time_forIndex_(string objUuid, string value, float time, uint index);
		/// <summary>
		/// Sets the keyframe value.
		/// </summary>
		/// <param name="value">Value.</param>
		/// <param name="time">Time.</param>
		/// <param name="index">Index.</param>
		public virtual void SetKeyframeValue(object value, float time, uint index)
		{
			// The value and time of one keyframe are replaced in a single native call.
			UP_SKKeyframeSequence_setKeyframeValue_time_forIndex_(Uuid, _Serializer._Serialize (value), time, index);
		}
	}
}
