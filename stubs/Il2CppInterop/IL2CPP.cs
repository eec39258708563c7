/*
 * Stand-in for Il2CppInterop.Runtime (IL2CPP, Il2CppClassPointerStore, Il2CppException) together
 * with the game's IL2CPP runtime behind it, which can't be had. Objects live in unmanaged memory:
 * a 16-byte header holding the class pointer, then the fields. A class is made on its first lookup
 * by assembly, namespace and name; a field gets a slot of FieldSlotSize bytes (room for a
 * Matrix4x4) the first time it is looked up. The game's method bodies can't be had either: the
 * host's part gives one per metadata token through RegisterMethodBody. A body raises a native
 * exception by throwing; invoking a token that has no body raises one too.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Il2CppInterop.Runtime
{
    /// <summary>
    /// A native method body: gets the instance (zero for a static method) and the argument
    /// pointers in the native parameter order, and returns the result pointer (a boxed value, an
    /// object, or zero).
    /// </summary>
    public unsafe delegate IntPtr Il2CppMethodBody(IntPtr instance, IntPtr* args);

    public static unsafe class IL2CPP
    {
        private const int HeaderSize = 16;
        private const int FieldSlotSize = 64;

        private sealed class NativeClass
        {
            public string Name;
            public int InstanceSize = HeaderSize;
            public int ValueSize = -1;
            public readonly Dictionary<string, IntPtr> Fields = new Dictionary<string, IntPtr>();
            public readonly Dictionary<string, IntPtr> NestedTypes = new Dictionary<string, IntPtr>();
            public readonly Dictionary<int, IntPtr> Methods = new Dictionary<int, IntPtr>();
        }

        private sealed class NativeField
        {
            public uint Offset;
        }

        private sealed class NativeMethod
        {
            public int Token;
        }

        private static readonly object sync = new object();
        private static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr>();
        private static readonly Dictionary<int, Il2CppMethodBody> methodBodies = new Dictionary<int, Il2CppMethodBody>();

        /// <summary>
        /// The host's part: gives the native body of the method with this metadata token.
        /// </summary>
        public static void RegisterMethodBody(int token, Il2CppMethodBody body)
        {
            lock (sync)
                methodBodies[token] = body;
        }

        private static T Resolve<T>(IntPtr handle) where T : class
        {
            return (T)GCHandle.FromIntPtr(handle).Target;
        }

        private static IntPtr NewClass(string name)
        {
            return GCHandle.ToIntPtr(GCHandle.Alloc(new NativeClass { Name = name }));
        }

        public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className)
        {
            string key = assemblyName + ":" + namespaze + "." + className;
            lock (sync)
            {
                if (!classes.TryGetValue(key, out IntPtr klass))
                    classes[key] = klass = NewClass(namespaze + "." + className);
                return klass;
            }
        }

        public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName)
        {
            NativeClass enclosing = Resolve<NativeClass>(enclosingType);
            lock (sync)
            {
                if (!enclosing.NestedTypes.TryGetValue(nestedTypeName, out IntPtr klass))
                    enclosing.NestedTypes[nestedTypeName] = klass = NewClass(enclosing.Name + "+" + nestedTypeName);
                return klass;
            }
        }

        /// <summary>
        /// The class of a managed value type (a primitive, an engine struct) or of an array, sized
        /// as its managed layout.
        /// </summary>
        internal static IntPtr GetValueClass(string name, int valueSize)
        {
            IntPtr klass = GetIl2CppClass("", "", name);
            SetValueSize(klass, valueSize);
            return klass;
        }

        internal static void SetValueSize(IntPtr klass, int valueSize)
        {
            Resolve<NativeClass>(klass).ValueSize = valueSize;
        }

        public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName)
        {
            NativeClass klass = Resolve<NativeClass>(clazz);
            lock (sync)
            {
                if (!klass.Fields.TryGetValue(fieldName, out IntPtr field))
                {
                    klass.Fields[fieldName] = field = GCHandle.ToIntPtr(GCHandle.Alloc(new NativeField { Offset = (uint)klass.InstanceSize }));
                    klass.InstanceSize += FieldSlotSize;
                }
                return field;
            }
        }

        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token)
        {
            NativeClass klass = Resolve<NativeClass>(clazz);
            lock (sync)
            {
                if (!klass.Methods.TryGetValue(token, out IntPtr method))
                    klass.Methods[token] = method = GCHandle.ToIntPtr(GCHandle.Alloc(new NativeMethod { Token = token }));
                return method;
            }
        }

        public static void il2cpp_runtime_class_init(IntPtr klass)
        {
            Resolve<NativeClass>(klass);
        }

        public static uint il2cpp_field_get_offset(IntPtr field)
        {
            return Resolve<NativeField>(field).Offset;
        }

        private static IntPtr Allocate(IntPtr klass, int size)
        {
            IntPtr obj = (IntPtr)NativeMemory.AllocZeroed((nuint)size);
            *(IntPtr*)obj = klass;
            return obj;
        }

        public static IntPtr il2cpp_object_new(IntPtr klass)
        {
            return Allocate(klass, Resolve<NativeClass>(klass).InstanceSize);
        }

        /// <summary>
        /// Copies the value at data into a new object of the value's class.
        /// </summary>
        public static IntPtr il2cpp_value_box(IntPtr klass, IntPtr data)
        {
            NativeClass nativeClass = Resolve<NativeClass>(klass);
            int size = nativeClass.ValueSize >= 0 ? nativeClass.ValueSize : nativeClass.InstanceSize - HeaderSize;
            IntPtr obj = Allocate(klass, HeaderSize + size);
            Buffer.MemoryCopy((void*)data, (byte*)obj + HeaderSize, size, size);
            return obj;
        }

        public static IntPtr il2cpp_object_unbox(IntPtr obj)
        {
            return obj + HeaderSize;
        }

        /// <summary>
        /// Allocates an array object: the header, the length, then the elements.
        /// </summary>
        internal static IntPtr NewArray(string elementName, int elementSize, long length)
        {
            IntPtr array = Allocate(GetIl2CppClass("", "", elementName + "[]"), (int)(ArrayDataOffset + elementSize * length));
            *(long*)(array + HeaderSize) = length;
            return array;
        }

        internal const int ArrayDataOffset = HeaderSize + 8;

        internal static long ArrayLength(IntPtr array)
        {
            return *(long*)(array + HeaderSize);
        }

        public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr value)
        {
            *(IntPtr*)targetAddress = value;
        }

        public static IntPtr Il2CppObjectBaseToPtr(Il2CppSystem.Object obj)
        {
            return obj == null ? IntPtr.Zero : obj.Pointer;
        }

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppSystem.Object obj)
        {
            if (obj == null)
                throw new NullReferenceException("The IL2CPP object is null.");
            return obj.Pointer;
        }

        /// <summary>
        /// A string object holds its length at the header's end, then its UTF-16 characters.
        /// </summary>
        public static IntPtr ManagedStringToIl2Cpp(string str)
        {
            if (str == null)
                return IntPtr.Zero;

            IntPtr obj = Allocate(GetIl2CppClass("mscorlib.dll", "System", "String"), HeaderSize + 4 + str.Length * 2);
            *(int*)(obj + HeaderSize) = str.Length;
            str.AsSpan().CopyTo(new Span<char>((void*)(obj + HeaderSize + 4), str.Length));
            return obj;
        }

        public static string Il2CppStringToManaged(IntPtr il2CppString)
        {
            if (il2CppString == IntPtr.Zero)
                return null;

            return new string((char*)(il2CppString + HeaderSize + 4), 0, *(int*)(il2CppString + HeaderSize));
        }

        /// <summary>
        /// Runs the body given for the method's token; a body that throws, or a token without a
        /// body, leaves a native exception in exc and returns zero.
        /// </summary>
        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, out IntPtr exc)
        {
            exc = IntPtr.Zero;
            Il2CppMethodBody body;
            int token = method == IntPtr.Zero ? 0 : Resolve<NativeMethod>(method).Token;
            lock (sync)
                methodBodies.TryGetValue(token, out body);

            try
            {
                if (body == null)
                    throw new MissingMethodException("The runtime has no body for method token " + token + ".");

                return body(obj, (IntPtr*)param);
            }
            catch (Exception e)
            {
                exc = NewException(e.GetType().Name + ": " + e.Message);
                return IntPtr.Zero;
            }
        }

        private static IntPtr NewException(string message)
        {
            IntPtr klass = GetIl2CppClass("mscorlib.dll", "System", "Exception");
            IntPtr messageField = GetIl2CppField(klass, "_message");
            IntPtr exception = il2cpp_object_new(klass);
            il2cpp_gc_wbarrier_set_field(exception, exception + (int)il2cpp_field_get_offset(messageField), ManagedStringToIl2Cpp(message));
            return exception;
        }

        internal static string ExceptionMessage(IntPtr exception)
        {
            IntPtr messageField = GetIl2CppField(GetIl2CppClass("mscorlib.dll", "System", "Exception"), "_message");
            return Il2CppStringToManaged(*(IntPtr*)(exception + (int)il2cpp_field_get_offset(messageField)));
        }
    }

    /// <summary>
    /// The native class of each proxy type, stored by the proxy's static constructor; a managed
    /// value type gets a class sized as its managed layout.
    /// </summary>
    public static class Il2CppClassPointerStore<T>
    {
        private static IntPtr nativeClassPtr;

        public static IntPtr NativeClassPtr
        {
            get
            {
                RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
                if (nativeClassPtr == IntPtr.Zero && typeof(T).IsValueType)
                    nativeClassPtr = IL2CPP.GetValueClass(typeof(T).FullName, Unsafe.SizeOf<T>());
                return nativeClassPtr;
            }
            set
            {
                nativeClassPtr = value;
                if (typeof(T).IsValueType)
                    IL2CPP.SetValueSize(value, Unsafe.SizeOf<T>());
            }
        }
    }

    /// <summary>
    /// A native exception, thrown in managed code.
    /// </summary>
    public class Il2CppException : Exception
    {
        public Il2CppException(IntPtr exception) : base(IL2CPP.ExceptionMessage(exception))
        {
        }

        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero)
                throw new Il2CppException(returnedException);
        }
    }
}
