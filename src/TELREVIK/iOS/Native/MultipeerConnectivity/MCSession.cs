using System;
using System.Runtime.InteropServices;

using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.MultipeerConnectivity {
	/// Encryption preference of a session.
    [Flags] public enum MCEncryptionPreference : int {
	    /// encryption is preferred, but unencrypted connections are allowed
		Optional	        = 0,
	    /// unencrypted connections are prohibited
		Required	        = 1,
		/// connections are not encrypted
		None	            = 2
	}

	/// Represents whether a given peer in a group of Peers has been connected or disconnected.
	///		MCSessionStateNotConnected: The peer with the supplied peerID has either never connected or is no longer connected to the session group.
	///		MCSessionStateConnecting: The supplied peerID has been found and a connection is being attempted.
	///		MCSessionStateConnected: A connection to the supplied peerID has been made and a physical channel established.
	[Flags] public enum MCSessionState : int {	                        // NS_ENUM
		/// <summary>
		/// These values are cast to and from int. Renumbering them changes what each state means.
		/// </summary>
		NotConnected                = 0x00,
		Connecting	                = 0x01,
		Connected	                = 0x02
	}

	/// Predefined modes for sending data
    public enum MCSessionSendDataMode : int  {                          // NS_ENUM
		Reliable	            = 0x00, /// Use for sending data that needs to all arrive with no data loss
		/// <summary>
		/// Takes the implicit value 0x01, one above Reliable. Inserting a member before it would
		/// shift that value.
		/// </summary>
		Unreliable	                    /// Use for sending data that arrives quickly, even if some is missed along the way
	}

	public class MCSession : NSObject {
		public MCSession(_IosBaseClass._NewHelper helper) : base(helper) {}

		/// <summary>
		/// Wraps the native session that already exists under this uuid. No new session is
		/// allocated.
		/// </summary>
		public MCSession(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
			_Init("MCSession", uuid);
		}

		/// <summary>
		/// Touching _MultipeerInit._initialized makes its static initialization run before
		/// MCSession is first used. The empty body is intended.
		/// </summary>
		static MCSession() {
			if (_MultipeerInit._initialized) {
			}
		}
	}
}
