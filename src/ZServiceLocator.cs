/*
 * Keeps one object per type in a process-wide map behind one lock, so an instance registered under
 * a type can later be resolved by that exact type.
 */
using System;
using System.Collections.Generic;

namespace CyneRex.ServiceLocator
{
    public static class ZServiceLocator
    {
        private static readonly object _lock = new object();
        private static readonly Dictionary<Type, object> _registeredTypes = new Dictionary<Type, Object>();

        public static void RegisterInstance<T>(T instance)
        {
            lock (_lock)
            {
                // Re-registering the same T overwrites the earlier instance; the key is the
                // generic T, not the instance's runtime type.
                _registeredTypes[typeof(T)] = instance;
            }
        }

        public static T Resolve<T>()
        {
            lock (_lock)
            {
                // Throws KeyNotFoundException when nothing was registered for T.
                return (T)_registeredTypes[typeof(T)];
            }
        }
    }
}
