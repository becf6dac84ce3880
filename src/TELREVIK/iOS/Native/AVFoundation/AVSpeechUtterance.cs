/*
 * Wraps a native speech utterance: its text plus voice, rate, pitch, volume and delays, exposed as
 * C# properties. Each wrapper holds the uuid of its native counterpart. Every getter and setter
 * forwards that uuid to a matching native function, so nothing is cached on the managed side.
 * Constructors either wrap an existing uuid or create a native instance, empty or with text, and
 * leave the uuid null when creation returns nothing. Voices cross the boundary as uuid strings and
 * come back as wrappers from _ObjectCache.
 */
using System.Runtime.InteropServices;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Internals;


namespace TELREVIK.iOS.Native.AVFoundation
{
    public class AVSpeechUtterance : Foundation.NSObject
    {
        /// <summary>
        /// Rate bounds and default; the rate setter passes values straight through and does not
        /// clamp to these.
        /// </summary>
        public const float MinimumSpeechRate = 0f;
        public const float MaximumSpeechRate = 1f;
        public const float DefaultSpeechRate = 0.5f;


        [DllImport("__Internal", EntryPoint = "UP_AVSpeechUtterance_get_pitchMultiplier")]
		protected static extern float UP_AVSpeechUtterance_get_pitchMultiplier(string objUuid);

        [DllImport("__Internal", EntryPoint = "UP_AVSpeechUtterance_set_pitchMultiplier")]
		protected static extern void UP_AVSpeechUtterance_set_pitchMultiplier(string objUuid, float value);

        [DllImport("__Internal", EntryPoint = "UP_AVSpeechUtterance_get_postUtteranceDelay")]
		protected static extern double UP_AVSpeechUtterance_get_postUtteranceDelay(string objUuid);

        [DllImport("__Internal", EntryPoint = "UP_AVSpeechUtterance_set_postUtteranceDelay")]
		protected static extern void UP_AVSpeechUtterance_set_postUtteranceDelay(string objUuid, double value);

        [DllImport("__Internal", EntryPoint = "UP_AVSpeechUtterance_get_preUtteranceDelay")]
		protected static extern double UP_AVSpeechUtterance_get_preUtteranceDelay(string objUuid);

        [DllImport("__Internal", EntryPoint = "UP_AVSpeechUtterance_set_preUtteranceDelay")]
		protected static extern void UP_AVSpeechUtterance_set_preUtteranceDelay(string objUuid, double value);

        [DllImport("__Internal", EntryPoint = "UP_AVSpeechUtterance_get_rate")]
		protected static extern float UP_AVSpeechUtterance_get_rate(string objUuid);

        [DllImport("__Internal", EntryPoint = "UP_AVSpeechUtterance_set_rate")]
		protected static extern void UP_AVSpeechUtterance_set_rate(string objUuid, float value);

        [DllImport("__Internal", EntryPoint = "UP_AVSpeechUtterance_get_speechString")]
		protected static extern string UP_AVSpeechUtterance_get_speechString(string objUuid);

        [DllImport("__Internal", EntryPoint = "UP_AVSpeechUtterance_get_voice")]
		protected static extern string UP_AVSpeechUtterance_get_voice(string objUuid);

        [DllImport("__Internal", EntryPoint = "UP_AVSpeechUtterance_set_voice")]
		protected static extern void UP_AVSpeechUtterance_set_voice(string objUuid, string value);

        [DllImport("__Internal", EntryPoint = "UP_AVSpeechUtterance_get_volume")]
		protected static extern float UP_AVSpeechUtterance_get_volume(string objUuid);

        [DllImport("__Internal", EntryPoint = "UP_AVSpeechUtterance_set_volume")]
		protected static extern void UP_AVSpeechUtterance_set_volume(string objUuid, float value);

        /// <summary>
        /// Returns the new object's uuid; the caller treats a null or empty result as no object.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "UP_AVSpeechUtterance_alloc_initWithString_")]
		protected static extern string UP_AVSpeechUtterance_alloc_initWithString_(string className, string aString);




        /// <summary>
        /// Makes no _Init call, unlike the other constructors, so no native object is attached
        /// here.
        /// </summary>
        public AVSpeechUtterance(_IosBaseClass._NewHelper helper) : base(helper)
        {}
        /// <summary>
        /// Wraps a native object whose uuid is already known, without creating a new one.
        /// </summary>
        public AVSpeechUtterance(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
        {
            _Init("AVSpeechUtterance", uuid);
        }
        public AVSpeechUtterance() : base(_IosBaseClass._newHelper)
        {
            // Allocation goes through the shared NSObject alloc-init, with this class name.
            var uuid = _IosBaseClass.UP_NSObject_alloc_init("AVSpeechUtterance");
            if ((uuid != null) && (uuid.Length > 0))
            {
                _Init("AVSpeechUtterance", uuid);
            }
            else
            {
                // Creation gave no uuid, so the wrapper is left without a native object.
                _uuid = null;
            }
        }
        public AVSpeechUtterance(string aString) : base(_IosBaseClass._newHelper)
        {
            // This is the only place the text is supplied; speechString has no setter.
            var uuid = UP_AVSpeechUtterance_alloc_initWithString_("AVSpeechUtterance", aString);
            if ((uuid != null) && (uuid.Length > 0))
            {
                _Init("AVSpeechUtterance", uuid);
            }
            else
            {
                _uuid = null;
            }
        }

        /// <summary>
        /// Reading the flag forces _SpeechInit's native setup to run before this type is first
        /// used.
        /// </summary>
        static AVSpeechUtterance()
        {
            if (_SpeechInit._initialized)
            {
            }
        }
        /// <summary>
        /// Asks the native runtime whether AVSpeechUtterance instances respond to the named
        /// selector.
        /// </summary>
        public static bool InstancesRespondToSelector(string selectorName)
        {
            return Foundation.NSObject.UP_NSObject_instancesRespondToSelector("AVSpeechUtterance", selectorName);
        }
        public static bool ClassExists
        {
            get
            {
                // Uses init as the probe selector for whether the class is present.
                return InstancesRespondToSelector("init");
            }
        }

        public virtual float pitchMultiplier
        {
            get
            {
                return UP_AVSpeechUtterance_get_pitchMultiplier(Uuid);
            }
            set
            {
                UP_AVSpeechUtterance_set_pitchMultiplier(Uuid, value);
            }
        }


        public virtual double postUtteranceDelay
        {
            get
            {
                return UP_AVSpeechUtterance_get_postUtteranceDelay(Uuid);
            }
            set
            {
                UP_AVSpeechUtterance_set_postUtteranceDelay(Uuid, value);
            }
        }


        public virtual double preUtteranceDelay
        {
            get
            {
                return UP_AVSpeechUtterance_get_preUtteranceDelay(Uuid);
            }
            set
            {
                UP_AVSpeechUtterance_set_preUtteranceDelay(Uuid, value);
            }
        }


        /// <summary>
        /// Not checked against MinimumSpeechRate or MaximumSpeechRate here; for example, 1.5 is
        /// passed to native unchanged.
        /// </summary>
        public virtual float rate
        {
            get
            {
                return UP_AVSpeechUtterance_get_rate(Uuid);
            }
            set
            {
                UP_AVSpeechUtterance_set_rate(Uuid, value);
            }
        }


        public virtual string speechString
        {
            get
            {
                return UP_AVSpeechUtterance_get_speechString(Uuid);
            }
        }


        public virtual AVSpeechSynthesisVoice voice
        {
            get
            {
                // Native returns a voice uuid, which _ObjectCache._Create turns into a wrapper.
                var retval = UP_AVSpeechUtterance_get_voice(Uuid);
                return _ObjectCache._Create(typeof(AVSpeechSynthesisVoice), retval) as AVSpeechSynthesisVoice;
            }
            set
            {
                // A null voice is sent as an empty string; the object cast makes the null test
                // skip any overloaded == on the voice type.
                UP_AVSpeechUtterance_set_voice(Uuid, ((object)value == null)?"":value.Uuid);
            }
        }


        public virtual float volume
        {
            get
            {
                return UP_AVSpeechUtterance_get_volume(Uuid);
            }
            set
            {
                UP_AVSpeechUtterance_set_volume(Uuid, value);
            }
        }
    }
}
