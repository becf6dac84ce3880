using System;
using System.Collections.Generic;
using TELREVIK.Utils;

namespace TELREVIK.iOS.Native.Internals
{
    /// Holds the C# call-backs that native keeps by id: delegate handlers and blocks.
    public static class _CallbackCache
    {
        /// Turns the arguments native sends into the callback's own and returns its result as JSON (or null).
        public delegate object HelperDelegate(Delegate callback, Dictionary<string, object> args);

        /// The one entry native calls with a callback id and the JSON object of its arguments.
        public delegate string _NativeEntry(string callbackId, string argsJson);

        /// <summary>
        /// Holding owner here keeps it reachable until the entry is removed.
        /// </summary>
        private class _Entry
        {
            internal HelperDelegate helper;
            internal Delegate callback;
            internal object owner;
        }

        private static readonly Dictionary<string, _Entry> _entries = new Dictionary<string, _Entry>();
        private static int _lastId;

        public static string _Add(HelperDelegate helper, Delegate callback, object owner)
        {
            lock (_entries) {
                // Ids count up from 1 and are never reused, e.g. "callback#1", "callback#2".
                string id = "callback#" + (++_lastId);
                _entries[id] = new _Entry { helper = helper, callback = callback, owner = owner };
                return id;
            }
        }

        public static void _Remove(string id)
        {
            lock (_entries) {
                _entries.Remove(id);
            }
        }

        /// <summary>
        /// Must stay static: native calls it through a function pointer.
        /// </summary>
        [AOT.MonoPInvokeCallback(typeof(_NativeEntry))]
        internal static string _Invoke(string callbackId, string argsJson)
        {
            _Entry entry;
            lock (_entries) {
                // An unknown or removed id returns null. Only the lookup is locked, so a callback
                // may add or remove entries.
                if (callbackId == null || !_entries.TryGetValue(callbackId, out entry)) return null;
            }
            // Missing or non-object JSON gives the helper an empty dictionary.
            var args = (string.IsNullOrEmpty(argsJson) ? null : Json.Deserialize(argsJson)) as Dictionary<string, object>;
            return entry.helper(entry.callback, args ?? new Dictionary<string, object>()) as string;
        }
    }
}
