/*
 * Wraps the native runtime data of one crowd prototype, passed to the native side by pointer. The static constructor finds the native class and runs
 * its class initializer; the pointer constructor wraps an existing native object.
 */
using System;
using Il2CppInterop.Runtime;

namespace GPUInstancer.CrowdAnimations
{
    public class GPUICrowdRuntimeData : Il2CppSystem.Object
    {
        static GPUICrowdRuntimeData()
        {
            Il2CppClassPointerStore<GPUICrowdRuntimeData>.NativeClassPtr = IL2CPP.GetIl2CppClass("GPUInstancer.CrowdAnimations.dll", "GPUInstancer.CrowdAnimations", "GPUICrowdRuntimeData");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GPUICrowdRuntimeData>.NativeClassPtr);
        }

        public GPUICrowdRuntimeData(IntPtr pointer) : base(pointer)
        {
        }
    }
}
