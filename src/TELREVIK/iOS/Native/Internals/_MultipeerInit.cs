/*
 * Reading _initialized from another type's static constructor makes this static constructor run
 * once first, doing the native Multipeer setup.
 */
using System.Runtime.InteropServices;


namespace TELREVIK.iOS.Native.Internals {
	class _MultipeerInit {
		internal static bool _initialized = false;

		[DllImport("__Internal")]
		private static extern bool UP_MultipeerXT_init();

		static _MultipeerInit () {
			TELREVIK.Core.CoreXT._Init();
			// The native calls run only on a device, but _initialized is still set to true
			// otherwise.
			if (TELREVIK.Core.CoreXT.IsDevice) {
				UP_MultipeerXT_init();
				TELREVIK.Core.CoreXT._CheckTrial();
			}
			_initialized = true;
		}
	}
}
