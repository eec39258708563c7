/*
 * Stand-in for Il2CppSystem.Object, Il2CppSystem.ValueType and Il2CppSystem.Collections.IEnumerator
 * of Il2CppInterop: managed proxies of objects that live in the game's IL2CPP runtime. Each keeps
 * the native pointer that it wraps and joins the object pool under it.
 */
using System;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem
{
    public class Object
    {
        public Object(IntPtr pointer)
        {
            Attach(pointer);
        }

        public IntPtr Pointer { get; private set; }

        internal void Attach(IntPtr pointer)
        {
            Pointer = pointer;
            if (pointer != IntPtr.Zero)
                Il2CppObjectPool.Add(this);
        }
    }

    public class ValueType : Object
    {
        public ValueType(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace Il2CppSystem.Collections
{
    public class IEnumerator : Object
    {
        public IEnumerator(IntPtr pointer) : base(pointer)
        {
        }
    }
}
