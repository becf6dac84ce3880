using System;
using System.Collections.Generic;
using System.Reflection;

namespace TELREVIK.iOS.Native.Internals
{
    /// Keeps one wrapper per native id, so that the same id always gives the same instance.
    public static class _ObjectCache
    {
        /// <summary>
        /// Weak references let wrappers be collected; a dead entry is replaced on the next _Create
        /// for its id.
        /// </summary>
        private static readonly Dictionary<string, WeakReference> _objects = new Dictionary<string, WeakReference>();

        internal static void _Add(_IosBaseClass obj)
        {
            if (string.IsNullOrEmpty(obj.Uuid)) return;
            lock (_objects) {
                _objects[obj.Uuid] = new WeakReference(obj);
            }
        }

        public static object _Create(Type type, string uuid)
        {
            if (string.IsNullOrEmpty(uuid)) return null;
            lock (_objects) {
                WeakReference entry;
                if (_objects.TryGetValue(uuid, out entry)) {
                    object cached = entry.Target;
                    // A live entry of another type is not returned; a new wrapper of the requested
                    // type is made instead.
                    if (cached != null && type.IsInstanceOfType(cached)) return cached;
                }
            }
            // A protocol object is only ever made by its C# delegate: its (helper, string) constructor makes a new one.
            if (type.IsAbstract || typeof(_IosBaseDelegate).IsAssignableFrom(type)) return null;
            // The type needs a (helper, string) constructor; without one this throws
            // MissingMethodException.
            return Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, new object[] { _IosBaseClass._newHelper, uuid }, null);
        }
    }
}
