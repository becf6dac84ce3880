/*
 * Starts the core once, the first time a wrapper's static constructor reads _initialized:
 * CoreXT._Init runs first, then, on a device only, native init and the trial check.
 */
using System.Runtime.InteropServices;
using TELREVIK.Core;

namespace TELREVIK.iOS.Native.Internals
{
    internal class _CoreInit
    {
        [DllImport(_Constants.Internal, EntryPoint = "UP_CoreXT_init")]
        private static extern bool UP_CoreXT_init();

        internal static bool _initialized = false;

        static _CoreInit()
        {
            CoreXT._Init();
            if (CoreXT.IsDevice) {
                UP_CoreXT_init();
                CoreXT._CheckTrial();
            }
            _initialized = true;
        }
    }
}
