/*
 * Stand-in for Il2CppInterop.Runtime.InteropTypes.Arrays: proxies of native arrays, whose objects
 * hold the length and then the elements (values for a struct array, object pointers for a
 * reference array).
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    /// <summary>
    /// Unlike Il2CppInterop, where the array proxies derive from Il2CppArrayBase and convert
    /// implicitly from managed arrays, this stub derives straight from Il2CppSystem.Object and
    /// offers only these members.
    /// </summary>
    public class Il2CppStructArray<T> : Il2CppSystem.Object where T : unmanaged
    {
        public Il2CppStructArray(IntPtr pointer) : base(pointer)
        {
        }

        public Il2CppStructArray(T[] array) : base(IL2CPP.NewArray(typeof(T).FullName, Unsafe.SizeOf<T>(), array.Length))
        {
            for (int i = 0; i < array.Length; i++)
                this[i] = array[i];
        }

        public long Length
        {
            get { return IL2CPP.ArrayLength(Pointer); }
        }

        public unsafe T this[int index]
        {
            get { return ((T*)(Pointer + IL2CPP.ArrayDataOffset))[CheckedIndex(index)]; }
            set { ((T*)(Pointer + IL2CPP.ArrayDataOffset))[CheckedIndex(index)] = value; }
        }

        private int CheckedIndex(int index)
        {
            if (index < 0 || index >= Length)
                throw new IndexOutOfRangeException();
            return index;
        }
    }

    public class Il2CppReferenceArray<T> : Il2CppSystem.Object where T : Il2CppSystem.Object
    {
        public Il2CppReferenceArray(IntPtr pointer) : base(pointer)
        {
        }

        public Il2CppReferenceArray(T[] array) : base(IL2CPP.NewArray(typeof(T).FullName, IntPtr.Size, array.Length))
        {
            for (int i = 0; i < array.Length; i++)
                this[i] = array[i];
        }

        public long Length
        {
            get { return IL2CPP.ArrayLength(Pointer); }
        }

        public unsafe T this[int index]
        {
            get
            {
                if (index < 0 || index >= Length)
                    throw new IndexOutOfRangeException();
                IntPtr element = ((IntPtr*)(Pointer + IL2CPP.ArrayDataOffset))[index];
                return element == IntPtr.Zero ? null : Il2CppObjectPool.Get<T>(element);
            }
            set
            {
                if (index < 0 || index >= Length)
                    throw new IndexOutOfRangeException();
                ((IntPtr*)(Pointer + IL2CPP.ArrayDataOffset))[index] = IL2CPP.Il2CppObjectBaseToPtr(value);
            }
        }
    }
}
