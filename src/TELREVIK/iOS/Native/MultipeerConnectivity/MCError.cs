using TELREVIK.iOS.Native.Foundation;


namespace TELREVIK.iOS.Native.MultipeerConnectivity {
	/// Error code describing possible Multipeer connectivity session errors.
	///
	/// Code         Discussion
	/// Unknown      An unknown error occurred.
	/// NotConnected The operation failed because the receiving peer device is no longer connected to the session.
	/// Unsupported  The operation failed because the system does not currently support the request.  For example, attempting to send a file will fail with this error code if the system is under such memory pressure that spawning a new thread to read the file contents occur.
	/// InvalidParameter    The operation failed because an input parameter is invalid.  For example, attempting to send a file with an invalid file path will result in this error code.
	/// TimedOut     The operation timed out.  Resource transfers may fail with this error code if the system takes too long to flush the written content to the indicated URL.
	/// Cancelled    The operation failed because it was cancelled.  For example, attempting to invite a remote peer to a session will fail with this error code if the devices goes into Airplane mode.
	public enum MCErrorCode : int {
		/// Error constants
		Unknown = 0,
		NotConnected = 1,
		/// <summary>
		/// Values are explicit and not in declaration order: Unsupported is 3 and InvalidParameter
		/// is 2. Casting a raw int picks the member by number, not by position, so renumbering a
		/// member changes how an incoming code is read.
		/// </summary>
		Unsupported = 3,
		InvalidParameter = 2,
		TimedOut = 4,
		Cancelled = 5,
	}
}
