/*
 * Wraps a native crowd prototype, passed to the native side by pointer and handed back through the
 * object pool. The static constructor finds the native class and runs
 * its class initializer; the pointer constructor wraps an existing native object.
 */
using System;
using Il2CppInterop.Runtime;

namespace GPUInstancer.CrowdAnimations
{
    public class GPUICrowdPrototype : Il2CppSystem.Object
    {
        static GPUICrowdPrototype()
        {
            Il2CppClassPointerStore<GPUICrowdPrototype>.NativeClassPtr = IL2CPP.GetIl2CppClass("GPUInstancer.CrowdAnimations.dll", "GPUInstancer.CrowdAnimations", "GPUICrowdPrototype");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GPUICrowdPrototype>.NativeClassPtr);
        }

        public GPUICrowdPrototype(IntPtr pointer) : base(pointer)
        {
        }
    }
}
