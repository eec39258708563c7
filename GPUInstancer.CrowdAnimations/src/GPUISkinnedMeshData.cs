/*
 * Wraps the native skinned mesh data of a crowd prototype, passed to the native side by pointer. The static constructor finds the native class and runs
 * its class initializer; the pointer constructor wraps an existing native object.
 */
using System;
using Il2CppInterop.Runtime;

namespace GPUInstancer
{
    public class GPUISkinnedMeshData : Il2CppSystem.Object
    {
        static GPUISkinnedMeshData()
        {
            Il2CppClassPointerStore<GPUISkinnedMeshData>.NativeClassPtr = IL2CPP.GetIl2CppClass("GPUInstancer.CrowdAnimations.dll", "GPUInstancer", "GPUISkinnedMeshData");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GPUISkinnedMeshData>.NativeClassPtr);
        }

        public GPUISkinnedMeshData(IntPtr pointer) : base(pointer)
        {
        }
    }
}
