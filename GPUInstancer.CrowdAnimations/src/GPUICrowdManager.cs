/*
 * Wraps a native crowd manager component, which holds the crowd prototypes and their animation events;
 * it is passed to the native side by pointer. The static constructor finds the native class and runs
 * its class initializer; the pointer constructor wraps an existing native object.
 */
using System;
using Il2CppInterop.Runtime;
using UnityEngine;

namespace GPUInstancer.CrowdAnimations
{
    public class GPUICrowdManager : MonoBehaviour
    {
        static GPUICrowdManager()
        {
            Il2CppClassPointerStore<GPUICrowdManager>.NativeClassPtr = IL2CPP.GetIl2CppClass("GPUInstancer.CrowdAnimations.dll", "GPUInstancer.CrowdAnimations", "GPUICrowdManager");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GPUICrowdManager>.NativeClassPtr);
        }

        public GPUICrowdManager(IntPtr pointer) : base(pointer)
        {
        }
    }
}
