/*
 * Wraps a native crowd prefab component, an instance that the crowd API animates; it is passed to the
 * native side by pointer. The static constructor finds the native class and runs
 * its class initializer; the pointer constructor wraps an existing native object.
 */
using System;
using Il2CppInterop.Runtime;
using UnityEngine;

namespace GPUInstancer.CrowdAnimations
{
    public class GPUICrowdPrefab : MonoBehaviour
    {
        static GPUICrowdPrefab()
        {
            Il2CppClassPointerStore<GPUICrowdPrefab>.NativeClassPtr = IL2CPP.GetIl2CppClass("GPUInstancer.CrowdAnimations.dll", "GPUInstancer.CrowdAnimations", "GPUICrowdPrefab");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GPUICrowdPrefab>.NativeClassPtr);
        }

        public GPUICrowdPrefab(IntPtr pointer) : base(pointer)
        {
        }
    }
}
