/*
 * Wraps a native crowd animator object and exposes its animatorState reference, plus a constructor
 * that runs the native one. The static constructor finds the class and looks up the field handle
 * and two method handles. The parameterless constructor allocates the native object and then calls
 * its native constructor through the runtime. The property reads or writes the reference at the
 * field's offset.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
namespace GPUInstancer.CrowdAnimations
{
    public class GPUIMecanimAnimator : GPUIAnimatorWorkflow
    {
        public GPUIMecanimAnimator(IntPtr pointer) : base(pointer) { }
        /// <summary>
        /// Allocates the native object, then invokes its native parameterless constructor with no
        /// arguments.
        /// </summary>
        [CallerCount(1)][CachedScanResults(RefRangeStart = 3433626, RefRangeEnd = 3433627, XrefRangeStart = 3433619, XrefRangeEnd = 3433626, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe GPUIMecanimAnimator() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<GPUIMecanimAnimator>.NativeClassPtr))
        {
            IntPtr exception = default;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
            // Any exception the native constructor raised is rethrown here as a managed exception,
            // so a failed construction does not go unnoticed.
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
        public unsafe GPUIAnimatorState animatorState
        {
            get
            {
                IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_animatorState);
                // The field holds a reference, so the stored pointer is read rather than the
                // memory at the field itself.
                IntPtr objectPtr = *(IntPtr*)fieldPtr;
                // A zero pointer maps to null; otherwise the object pool supplies a managed
                // wrapper for the native object.
                return objectPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<GPUIAnimatorState>(objectPtr);
            }
            set
            {
                IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Writes through the GC write barrier so the collector tracks the new reference; a
                // null value stores a zero pointer and clears the field.
                IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_animatorState), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        private static readonly IntPtr NativeFieldInfoPtr_animatorState;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_UpdateDataFromMecanimAnimator_Public_Void_GPUICrowdRuntimeData_Int32_Animator_List_1_AnimatorClipInfo_0;
        static GPUIMecanimAnimator()
        {
            Il2CppClassPointerStore<GPUIMecanimAnimator>.NativeClassPtr = IL2CPP.GetIl2CppClass("GPUInstancer.CrowdAnimations.dll", "GPUInstancer.CrowdAnimations", "GPUIMecanimAnimator");
            // Initializes the native class before its field and methods are looked up.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GPUIMecanimAnimator>.NativeClassPtr);
            NativeFieldInfoPtr_animatorState = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GPUIMecanimAnimator>.NativeClassPtr, "animatorState");
            // Constructor and update method handles are found by metadata token; the constructor
            // handle must be set before any instance is created.
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUIMecanimAnimator>.NativeClassPtr, 100663414);
            NativeMethodInfoPtr_UpdateDataFromMecanimAnimator_Public_Void_GPUICrowdRuntimeData_Int32_Animator_List_1_AnimatorClipInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUIMecanimAnimator>.NativeClassPtr, 100663415);
        }
    }
}
