/*
 * Stand-in for the Unity engine: UnityEngine.Object, the base of every engine object, with its
 * name and the bool test that scripts use ("if (manager)"). Engine objects are IL2CPP objects: one
 * made by managed code gets its native object in the runtime stand-in.
 */
using System;
using Il2CppInterop.Runtime;

namespace UnityEngine
{
    public class Object : Il2CppSystem.Object
    {
        public Object() : base(IntPtr.Zero)
        {
            Type type = GetType();
            Attach(IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass(type.Assembly.GetName().Name + ".dll", type.Namespace ?? "", type.Name)));
        }

        public Object(IntPtr pointer) : base(pointer)
        {
        }

        public virtual string name { get; set; }

        public static implicit operator bool(Object exists)
        {
            return !ReferenceEquals(exists, null);
        }
    }

    public class ScriptableObject : Object
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute
    {
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.WriteLine("Error: " + message);
        }

        public static void LogException(Exception exception)
        {
            Console.WriteLine("Exception: " + exception.GetType().Name + ": " + exception.Message);
        }
    }
}

namespace UnityEngine.Rendering
{
    public enum ShadowCastingMode
    {
        Off,
        On
    }
}
