/*
 * Stand-in for Il2CppSystem.Object of Il2CppInterop: the managed proxy of an object that lives in
 * the game's IL2CPP runtime. It keeps the native pointer that it wraps.
 */
using System;

namespace Il2CppSystem
{
    public class Object
    {
        public Object(IntPtr pointer)
        {
            Pointer = pointer;
        }

        public IntPtr Pointer { get; }
    }
}
