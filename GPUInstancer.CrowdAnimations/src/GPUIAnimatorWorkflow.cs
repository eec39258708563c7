/*
 * Wraps the native base of the crowd animators (GPUICrowdAnimator, GPUIMecanimAnimator). The static constructor finds the native class and runs
 * its class initializer; the pointer constructor wraps an existing native object.
 */
using System;
using Il2CppInterop.Runtime;

namespace GPUInstancer.CrowdAnimations
{
    public class GPUIAnimatorWorkflow : Il2CppSystem.Object
    {
        static GPUIAnimatorWorkflow()
        {
            Il2CppClassPointerStore<GPUIAnimatorWorkflow>.NativeClassPtr = IL2CPP.GetIl2CppClass("GPUInstancer.CrowdAnimations.dll", "GPUInstancer.CrowdAnimations", "GPUIAnimatorWorkflow");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GPUIAnimatorWorkflow>.NativeClassPtr);
        }

        public GPUIAnimatorWorkflow(IntPtr pointer) : base(pointer)
        {
        }
    }
}
