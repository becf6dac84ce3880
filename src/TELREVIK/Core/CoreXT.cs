using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using UnityEngine;

namespace TELREVIK.Core
{
    /// <summary>
    /// Entry point for the native half: registers the call-back entry once and reports trial
    /// builds.
    /// </summary>
    public static class CoreXT
    {
        [DllImport(_Constants.Internal)]
        private static extern void UP_CoreXT_setCallbackEntry(_CallbackCache._NativeEntry entry);

        [DllImport(_Constants.Internal)]
        private static extern bool UP_CoreXT_isTrial();

        // Kept here so that the entry native holds is never collected.
        private static _CallbackCache._NativeEntry _entry;
        private static bool _initialized;
        private static bool _trialTold;

        /// True when running in the iOS player, where the native half of the plug-in is linked in.
        public static bool IsDevice
        {
            get { return Application.platform == RuntimePlatform.IPhonePlayer; }
        }

        /// Starts the core once: native learns where to send its call-backs.
        public static void _Init()
        {
            // The flag is set before the native call, so repeated calls never register twice. Off
            // device nothing is registered, yet later calls still return here.
            if (_initialized) return;
            _initialized = true;
            if (IsDevice) {
                _entry = _CallbackCache._Invoke;
                UP_CoreXT_setCallbackEntry(_entry);
            }
        }

        /// Asks native whether this build is a trial and, when it is, tells the user once per run.
        public static void _CheckTrial()
        {
            // Once the message has been logged, native is not asked again this run.
            if (_trialTold || !UP_CoreXT_isTrial()) return;
            _trialTold = true;
            Debug.Log("TELREVIK: this is a trial version, for evaluation only.");
        }
    }
}
