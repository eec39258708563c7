/*
 * Stand-in for the Unity engine: the engine objects that the crowd proxies pass by pointer
 * (AnimationClip, Mesh, Texture, Shader, Light), UnityEvent, and Unity.Collections.NativeArray as
 * the job proxies read it from a boxed native value. Nothing is rendered.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;

namespace UnityEngine
{
    public sealed class AnimationClip : Object
    {
        public AnimationClip()
        {
        }

        public AnimationClip(IntPtr pointer) : base(pointer)
        {
        }
    }

    public sealed class Mesh : Object
    {
        public Mesh()
        {
        }

        public Mesh(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class Texture : Object
    {
        public Texture(IntPtr pointer) : base(pointer)
        {
        }
    }

    public sealed class Shader : Object
    {
        public Shader(IntPtr pointer) : base(pointer)
        {
        }
    }

    public sealed class Light : Behaviour
    {
        public Light()
        {
        }

        public Light(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace UnityEngine.Events
{
    public class UnityEvent<T0, T1, T2, T3> : Il2CppSystem.Object
    {
        public UnityEvent(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace Unity.Collections
{
    /// <summary>
    /// The native layout: a pointer to the elements and their count.
    /// </summary>
    public unsafe struct NativeArray<T> where T : struct
    {
        private readonly IntPtr buffer;
        private readonly int length;

        public NativeArray(T[] array)
        {
            length = array.Length;
            buffer = (IntPtr)NativeMemory.Alloc((nuint)(length * Unsafe.SizeOf<T>()));
            for (int i = 0; i < length; i++)
                Unsafe.Write((byte*)buffer + i * Unsafe.SizeOf<T>(), array[i]);
        }

        public NativeArray(IntPtr boxedArray)
        {
            this = Unsafe.Read<NativeArray<T>>((void*)IL2CPP.il2cpp_object_unbox(boxedArray));
        }

        public int Length
        {
            get { return length; }
        }

        public T this[int index]
        {
            get
            {
                if (index < 0 || index >= length)
                    throw new IndexOutOfRangeException();
                return Unsafe.Read<T>((byte*)buffer + index * Unsafe.SizeOf<T>());
            }
        }
    }
}
