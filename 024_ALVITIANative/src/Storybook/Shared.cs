using System;
using System.Collections.Generic;

namespace ALVITIA.Native.Storybook
{
    /// <summary>
    /// Storybook shared instances
    /// </summary>
    public static class Shared
    {
        /// <summary>
        /// Entries are never removed, so each type keeps one instance for the life of the process.
        /// </summary>
        private static Dictionary<Type, object> _instances = new Dictionary<Type, object>();

        /// <summary>
        /// Gets the singleton instance
        /// </summary>
        /// <typeparam name="T">Class type</typeparam>
        /// <returns>Singleton instance</returns>
        public static T Instance<T>() where T : class, new()
        {
            Type Type = typeof(T);

            // Later calls return the stored object, so chapters can be compared by reference.
            if (_instances.ContainsKey(Type))
            {
                return _instances[Type] as T;
            }

            T Instance = new T();
            _instances[Type] = Instance;

            return Instance;
        }
    }
}
