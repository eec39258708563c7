/*
 * Stand-in for Il2CppInterop.Runtime.Runtime.Il2CppObjectPool: for a native pointer, the managed
 * proxy of the asked type, the same one each time. Every proxy joins the pool when it is made.
 */
using System;
using System.Collections.Generic;

namespace Il2CppInterop.Runtime.Runtime
{
    public static class Il2CppObjectPool
    {
        private static readonly Dictionary<IntPtr, Il2CppSystem.Object> proxies = new Dictionary<IntPtr, Il2CppSystem.Object>();

        internal static void Add(Il2CppSystem.Object proxy)
        {
            lock (proxies)
                proxies[proxy.Pointer] = proxy;
        }

        public static T Get<T>(IntPtr ptr)
        {
            lock (proxies)
            {
                if (proxies.TryGetValue(ptr, out Il2CppSystem.Object proxy) && proxy is T known)
                    return known;
            }

            return (T)Activator.CreateInstance(typeof(T), ptr);
        }
    }
}
