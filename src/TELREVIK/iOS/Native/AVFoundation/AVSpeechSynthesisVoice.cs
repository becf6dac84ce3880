/*
 * Wraps the native speech voice class, whose instances are identified by a UUID string that each
 * instance accessor passes across the native boundary. Static members call native entry points
 * directly. Returned UUIDs are turned into managed wrappers through the object cache, and returned
 * lists are turned back into objects through the serializer.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.AVFoundation {

public class AVSpeechSynthesisVoice : NSObject {

	#region Constructors

	// This is used when wrapping an existing object.  It will
	// set its init selector but won't call it.
	public AVSpeechSynthesisVoice(_IosBaseClass._NewHelper helper) : base (helper) {
	}
	// This is used when creating an object.  It will call the
	// init selector you specify.
	public AVSpeechSynthesisVoice (_IosBaseClass._NewHelper helper, string uuid) : base (helper) {
		_Init ("AVSpeechSynthesisVoice", uuid);
	}
	// Creates a new instance of AVSpeechSynthesisVoice.
	public AVSpeechSynthesisVoice () : base (_IosBaseClass._newHelper) {
		// Allocation and init happen natively in one call. A null or empty result skips _Init and
		// leaves the wrapper with a null _uuid.
		string uuid = _IosBaseClass.UP_NSObject_alloc_init ("AVSpeechSynthesisVoice");
		if (uuid != null && uuid.Length != 0) {
			_Init ("AVSpeechSynthesisVoice", uuid);
		} else {
			_uuid = null;
		}
	}

	#endregion

	#region Static Members

	[DllImport ("__Internal")]
	protected static extern string UP_AVSpeechSynthesisVoice_currentLanguageCode ();

	[DllImport ("__Internal")]
	protected static extern string UP_AVSpeechSynthesisVoice_speechVoices ();

	[DllImport ("__Internal")]
	protected static extern string UP_AVSpeechSynthesisVoice_voiceWithLanguage_ (string language);

	// Static initializer
	static AVSpeechSynthesisVoice () {
		// Reading the flag makes _SpeechInit's static initialization run before this class is
		// used; the branch body is empty, so only the field access matters.
		if (_SpeechInit._initialized) {}
	}

	public static bool InstancesRespondToSelector (string selectorName) {
		return NSObject.UP_NSObject_instancesRespondToSelector ("AVSpeechSynthesisVoice", selectorName);
	}

	public static bool ClassExists {
		// A class is reported as existing when its instances answer the init selector.
		get { return InstancesRespondToSelector ("init"); }
	}
	
	public static string CurrentLanguageCode () {
		return UP_AVSpeechSynthesisVoice_currentLanguageCode ();
	}
	
	public static Object[] SpeechVoices () {
		// The native side returns one serialized string, and the as cast gives null when the
		// deserialized value is not an Object[].
		return _Serializer._Deserialize (UP_AVSpeechSynthesisVoice_speechVoices ()) as Object[];
	}
	
	public static AVSpeechSynthesisVoice Voice (string language) {
		string uuid = UP_AVSpeechSynthesisVoice_voiceWithLanguage_ (language);
		// The returned UUID is mapped to a wrapper by the object cache; the as cast gives null if
		// the result is not a voice.
		return _ObjectCache._Create (typeof (AVSpeechSynthesisVoice), uuid) as AVSpeechSynthesisVoice;
	}

	#endregion

	#region Public accessors

	[DllImport ("__Internal")]
	protected static extern string UP_AVSpeechSynthesisVoice_get_language (string objUuid);

	public virtual string language {
		get {
			
			// Every read queries the native object; nothing is cached on the managed side.
			return UP_AVSpeechSynthesisVoice_get_language (Uuid);
		}
	}
	#endregion

}

}
