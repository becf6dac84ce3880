/*
 * Runs the speech native setup once, from a static constructor that the speech types trigger by
 * reading _initialized.
 */
using System.Runtime.InteropServices;
using TELREVIK.Core;


namespace TELREVIK.iOS.Native.Internals
{
    internal class _SpeechInit
    {

        [DllImport("__Internal", EntryPoint = "UP_SpeechXT_init")] extern static bool UP_SpeechXT_init();

        internal static bool _initialized;
        static _SpeechInit()
        {
            _initialized = false;
            CoreXT._Init();
            // Native setup and _CheckTrial run only on a device, but _initialized becomes true
            // either way.
            if (CoreXT.IsDevice) {
                UP_SpeechXT_init();
                CoreXT._CheckTrial();
            }
            _initialized = true;
        }
    }
}
