/*
 * Runs the media plugin's one-time native setup the first time this class is touched, and records
 * that it has finished.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.CoreLocation;
using TELREVIK.iOS.Native.AVFoundation;
using TELREVIK.iOS.Native.MediaPlayer;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.Utils;
using TELREVIK.Core;

namespace TELREVIK.iOS.Native.Internals {
    class _MediaPlayerInit {
    	internal static bool _initialized = false;
    	
    	[DllImport(_Constants.Internal, EntryPoint="UP_MediaPlayerXT_init")]
    	private static extern bool UP_MediaPlayerXT_init();

    	/// <summary>
    	/// CoreXT._Init runs in every case, but the native init and the trial check run only on a
    	/// device; _initialized is set true either way.
    	/// </summary>
    	static _MediaPlayerInit() {
    		CoreXT._Init();
    		if (CoreXT.IsDevice) {
    			UP_MediaPlayerXT_init();
	    		CoreXT._CheckTrial();
    		}
    		_initialized = true;
    	}
    }
}
