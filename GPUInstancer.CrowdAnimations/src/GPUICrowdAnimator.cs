/*
 * Wraps a native crowd-animator object so managed code can read and write its fields and call its
 * methods. The static constructor runs once before first use. It finds the native class,
 * initializes it, and caches field and method handles in static readonly fields. Each field
 * property works out an address from the object pointer plus the field's native offset. It copies
 * value types directly and wraps reference fields through the object pool. Each method wrapper
 * packs its arguments into a stack array of native pointers, invokes the cached handle on this
 * object, rethrows any native exception as a managed one and unboxes value-type results.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

namespace GPUInstancer.CrowdAnimations
{
    /// <summary>
    /// Holds no managed instance fields, only static handles, so all animator state lives in the
    /// native object this wrapper points to.
    /// </summary>
    public class GPUICrowdAnimator : GPUIAnimatorWorkflow
    {
        static GPUICrowdAnimator()
        {
            // Every field and method handle below is resolved against this class pointer, so it
            // must be set first.
            Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr = IL2CPP.GetIl2CppClass("GPUInstancer.CrowdAnimations.dll", "GPUInstancer.CrowdAnimations", "GPUICrowdAnimator");
            // Runs the native class's static initialization before any offset is read or any
            // method is invoked.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr);
            // Fields are found by name, and each property later passes its handle to
            // il2cpp_field_get_offset on every access.
            NativeFieldInfoPtr_currentClipStartTimes = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr, "currentClipStartTimes");
            NativeFieldInfoPtr_newAnimationClipData = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr, "newAnimationClipData");
            NativeFieldInfoPtr_newClipStartTimes = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr, "newClipStartTimes");
            NativeFieldInfoPtr_currentClipSpeeds = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr, "currentClipSpeeds");
            NativeFieldInfoPtr_transition = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr, "transition");
            NativeFieldInfoPtr_transitionIndex = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr, "transitionIndex");
            // Methods are found by metadata token rather than by name, so overloads that share a
            // name, such as the two GetClipTime or two SetClipTime variants, each get their own
            // handle.
            NativeMethodInfoPtr_get_isInTransition_Public_get_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr, 100663388);
            NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr, 100663389);
            NativeMethodInfoPtr_ResetAnimator_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr, 100663390);
            NativeMethodInfoPtr_StartAnimation_Public_Void_GPUICrowdRuntimeData_Int32_AnimationClip_Single_Single_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr, 100663391);
            NativeMethodInfoPtr_StartAnimation_Public_Void_GPUICrowdRuntimeData_Int32_GPUIAnimationClipData_Single_Single_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr, 100663392);
            NativeMethodInfoPtr_StartBlend_Public_Void_GPUICrowdRuntimeData_Int32_Vector4_AnimationClip_AnimationClip_AnimationClip_AnimationClip_Il2CppStructArray_1_Single_Il2CppStructArray_1_Single_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr, 100663393);
            NativeMethodInfoPtr_StartBlend_Public_Void_GPUICrowdRuntimeData_Int32_Vector4_GPUIAnimationClipData_GPUIAnimationClipData_GPUIAnimationClipData_GPUIAnimationClipData_Il2CppStructArray_1_Single_Il2CppStructArray_1_Single_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr, 100663394);
            NativeMethodInfoPtr_SetAnimationSpeed_Public_Void_GPUICrowdRuntimeData_Int32_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr, 100663395);
            NativeMethodInfoPtr_SetAnimationSpeeds_Public_Void_GPUICrowdRuntimeData_Int32_Il2CppStructArray_1_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr, 100663396);
            NativeMethodInfoPtr_SetAnimationWeights_Public_Void_GPUICrowdRuntimeData_Int32_Vector4_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr, 100663397);
            NativeMethodInfoPtr_RemoveFromTransitioningAnimatorsSwapBack_Public_Void_GPUICrowdRuntimeData_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr, 100663398);
            NativeMethodInfoPtr_ApplyTransition_Public_Boolean_GPUICrowdRuntimeData_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr, 100663399);
            NativeMethodInfoPtr_ApplyAnimationEvents_Public_Void_GPUICrowdRuntimeData_GPUICrowdPrefab_Single_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr, 100663400);
            NativeMethodInfoPtr_GetClipTime_Public_Single_GPUICrowdRuntimeData_AnimationClip_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr, 100663401);
            NativeMethodInfoPtr_GetClipTime_Public_Single_GPUIAnimationClipData_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr, 100663402);
            NativeMethodInfoPtr_GetClipTotalTime_Public_Single_Int32_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr, 100663403);
            NativeMethodInfoPtr_GetClipFrame_Public_Single_Int32_Single_Single_Int32_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr, 100663404);
            // This GetClipFrame is the static overload, which is distinct from the instance
            // overload resolved just above.
            NativeMethodInfoPtr_GetClipFrame_Public_Static_Single_Single_Single_Int32_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr, 100663405);
            NativeMethodInfoPtr_SetClipTime_Public_Void_GPUICrowdRuntimeData_Int32_AnimationClip_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr, 100663406);
            NativeMethodInfoPtr_SetClipTime_Public_Void_GPUICrowdRuntimeData_Int32_GPUIAnimationClipData_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr, 100663407);
            NativeMethodInfoPtr_UpdateIndex_Public_Void_GPUICrowdRuntimeData_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr, 100663408);
            NativeMethodInfoPtr_GetClipData_Public_GPUIAnimationClipData_GPUICrowdRuntimeData_AnimationClip_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr, 100663409);
            NativeMethodInfoPtr_BlendAnimations_Private_Void_GPUICrowdRuntimeData_Int32_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr, 100663410);
            NativeMethodInfoPtr_GetSpeedRelativeStartTime_Private_Single_Single_Single_Single_Single_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr, 100663411);
            NativeMethodInfoPtr_GetCurrentClipIndex_Private_Int32_GPUIAnimationClipData_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr, 100663412);
        }

        /// <summary>
        /// Wraps a native object that already exists, and no native constructor runs, which suits
        /// object-pool lookups like those in the reference properties below.
        /// </summary>
        public GPUICrowdAnimator(IntPtr pointer) : base(pointer)
        {
        }

        public UnityEngine.Vector4 currentClipStartTimes
        {
            get
            {
                unsafe
                {
                    // Reads four floats in place. For example, if the field offset were 24, the 16
                    // bytes starting 24 bytes past the object's start are copied out as a Vector4.
                    return *(UnityEngine.Vector4*)(((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_currentClipStartTimes));
                }
            }
            // Writes in place without a GC write barrier; Vector4 holds only floats, so the
            // collector has no reference to track here.
            set
            {
                unsafe
                {
                    *(UnityEngine.Vector4*)(((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_currentClipStartTimes)) = value;
                }
            }
        }

        public unsafe Il2CppStructArray<GPUIAnimationClipData> newAnimationClipData
        {
            get
            {
                // The field holds a native array reference, so the pointer is read first and only
                // then wrapped.
                IntPtr pointer = *(IntPtr*)(((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_newAnimationClipData));
                // A zero pointer yields null, so callers must handle a missing array; otherwise
                // the object pool supplies the managed wrapper.
                return pointer == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppStructArray<GPUIAnimationClipData>>(pointer);
            }
            set
            {
                IntPtr thisPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The store goes through the write barrier so the native garbage collector records
                // the new reference; writing the pointer bytes directly would bypass it.
                IL2CPP.il2cpp_gc_wbarrier_set_field(thisPointer, (IntPtr)(((byte*)thisPointer) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_newAnimationClipData)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public UnityEngine.Vector4 newClipStartTimes
        {
            get
            {
                unsafe
                {
                    // Same in-place Vector4 read as currentClipStartTimes, at this field's own
                    // offset.
                    return *(UnityEngine.Vector4*)(((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_newClipStartTimes));
                }
            }
            set
            {
                unsafe
                {
                    *(UnityEngine.Vector4*)(((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_newClipStartTimes)) = value;
                }
            }
        }

        public unsafe Il2CppStructArray<float> currentClipSpeeds
        {
            get
            {
                // Reads the array pointer stored in the currentClipSpeeds field.
                IntPtr pointer = *(IntPtr*)(((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_currentClipSpeeds));
                // Returns null for an unset array; otherwise the pooled wrapper gives element
                // access to the native floats.
                return pointer == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppStructArray<float>>(pointer);
            }
            set
            {
                IntPtr thisPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // A reference store, so, like the other array setter, it goes through the write
                // barrier.
                IL2CPP.il2cpp_gc_wbarrier_set_field(thisPointer, (IntPtr)(((byte*)thisPointer) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_currentClipSpeeds)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public unsafe GPUICrowdTransition transition
        {
            get
            {
                // Reads the pointer to the native transition object.
                IntPtr pointer = *(IntPtr*)(((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_transition));
                // Returns null when no transition object is stored; otherwise the object pool
                // supplies the wrapper.
                return pointer == IntPtr.Zero ? null : Il2CppObjectPool.Get<GPUICrowdTransition>(pointer);
            }
            set
            {
                IntPtr thisPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Storing the transition object also uses the write barrier, as for the array
                // fields.
                IL2CPP.il2cpp_gc_wbarrier_set_field(thisPointer, (IntPtr)(((byte*)thisPointer) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_transition)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public int transitionIndex
        {
            get
            {
                unsafe
                {
                    // Reads a 4-byte int at the field's offset, with no boxing or pool involved.
                    return *(int*)(((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_transitionIndex));
                }
            }
            set
            {
                unsafe
                {
                    *(int*)(((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_transitionIndex)) = value;
                }
            }
        }

        /// <summary>
        /// These field handles are assigned only in the static constructor, and the offset is
        /// fetched from them on every access rather than cached.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_currentClipStartTimes;

        private static readonly IntPtr NativeFieldInfoPtr_newAnimationClipData;

        private static readonly IntPtr NativeFieldInfoPtr_newClipStartTimes;

        private static readonly IntPtr NativeFieldInfoPtr_currentClipSpeeds;

        private static readonly IntPtr NativeFieldInfoPtr_transition;

        private static readonly IntPtr NativeFieldInfoPtr_transitionIndex;

        /// <summary>
        /// A computed getter on the native side, not a stored field, so the value comes from
        /// invoking the native method.
        /// </summary>
        public bool isInTransition
        {
            [CallerCount(0)]
            get
            {
                unsafe
                {
                    // The result is discarded; the call only makes sure this wrapper points at a
                    // native object before the invoke.
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IntPtr exception;
                    // The getter takes no parameters, so a null argument array is passed.
                    var result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_isInTransition_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
                    // Converts a native exception into a managed throw before the result is used.
                    Il2CppException.RaiseExceptionIfNecessary(exception);
                    // The bool comes back boxed; unboxing gives a pointer to its payload, which is
                    // read as one bool.
                    return *(bool*)IL2CPP.il2cpp_object_unbox(result);
                }
            }
        }

        /// <summary>
        /// The chained constructor allocates the native object first, so the invoke below has an
        /// instance to run the native constructor on.
        /// </summary>
        [CallerCount(3)]
        [CachedScanResults(RefRangeStart = 3433332, RefRangeEnd = 3433335, XrefRangeStart = 3433314, XrefRangeEnd = 3433332, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe GPUICrowdAnimator() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<GPUICrowdAnimator>.NativeClassPtr))
        {
            IntPtr exception;
            // Without this invoke the native fields would keep only their freshly allocated state.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        [CallerCount(2)]
        [CachedScanResults(RefRangeStart = 3433352, RefRangeEnd = 3433354, XrefRangeStart = 3433335, XrefRangeEnd = 3433352, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void ResetAnimator()
        {
            // Checks that this wrapper has a native object before the call.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception;
            // Takes no arguments and returns nothing, so the return value goes unused.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ResetAnimator_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        [CallerCount(2)]
        [CachedScanResults(RefRangeStart = 3433492, RefRangeEnd = 3433494, XrefRangeStart = 3433482, XrefRangeEnd = 3433492, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void RemoveFromTransitioningAnimatorsSwapBack(GPUICrowdRuntimeData runtimeData)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception;
            // One slot for the single argument, allocated on the stack for this call only.
            IntPtr* args = stackalloc IntPtr[1];
            // The argument is passed as its native object pointer, not as the managed wrapper.
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(runtimeData);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_RemoveFromTransitioningAnimatorsSwapBack_Public_Void_GPUICrowdRuntimeData_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
            // Any native exception surfaces here as a managed one, after the native call has
            // returned.
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        [CallerCount(1)]
        [CachedScanResults(RefRangeStart = 3433534, RefRangeEnd = 3433535, XrefRangeStart = 3433525, XrefRangeEnd = 3433534, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe float GetClipTime(GPUICrowdRuntimeData runtimeData, AnimationClip animationClip)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception;
            // Two slots, filled in the native signature's order; swapping them would hand each
            // parameter the wrong object.
            IntPtr* args = stackalloc IntPtr[2];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(runtimeData);
            args[1] = IL2CPP.Il2CppObjectBaseToPtr(animationClip);
            var result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetClipTime_Public_Single_GPUICrowdRuntimeData_AnimationClip_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // The float result is boxed natively and unboxed here.
            return *(float*)IL2CPP.il2cpp_object_unbox(result);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3433568, XrefRangeEnd = 3433576, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe GPUIAnimationClipData GetClipData(GPUICrowdRuntimeData runtimeData, AnimationClip animationClip)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception;
            // Same argument layout as GetClipTime: runtime data first, clip second.
            IntPtr* args = stackalloc IntPtr[2];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(runtimeData);
            args[1] = IL2CPP.Il2CppObjectBaseToPtr(animationClip);
            var result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetClipData_Public_GPUIAnimationClipData_GPUICrowdRuntimeData_AnimationClip_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // Dereferencing copies the struct out of the boxed result, so changes to the returned
            // value don't reach native memory.
            return *(GPUIAnimationClipData*)IL2CPP.il2cpp_object_unbox(result);
        }

        /// <summary>
        /// Method handles used by the wrappers with il2cpp_runtime_invoke; being static readonly,
        /// they are set only by the static constructor.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_get_isInTransition_Public_get_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_ResetAnimator_Public_Void_0;

        /// <summary>
        /// Handles for the AnimationClip and GPUIAnimationClipData overloads of StartAnimation are
        /// kept apart because they resolve to different native methods.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_StartAnimation_Public_Void_GPUICrowdRuntimeData_Int32_AnimationClip_Single_Single_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_StartAnimation_Public_Void_GPUICrowdRuntimeData_Int32_GPUIAnimationClipData_Single_Single_Single_0;

        /// <summary>
        /// The StartBlend handles carry four clip parameters, a Vector4, two float arrays and a
        /// float in their signatures, which any wrapper must pack in that order.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_StartBlend_Public_Void_GPUICrowdRuntimeData_Int32_Vector4_AnimationClip_AnimationClip_AnimationClip_AnimationClip_Il2CppStructArray_1_Single_Il2CppStructArray_1_Single_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_StartBlend_Public_Void_GPUICrowdRuntimeData_Int32_Vector4_GPUIAnimationClipData_GPUIAnimationClipData_GPUIAnimationClipData_GPUIAnimationClipData_Il2CppStructArray_1_Single_Il2CppStructArray_1_Single_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_SetAnimationSpeed_Public_Void_GPUICrowdRuntimeData_Int32_Single_0;

        /// <summary>
        /// The speeds overload takes a float array, where SetAnimationSpeed takes a single float.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_SetAnimationSpeeds_Public_Void_GPUICrowdRuntimeData_Int32_Il2CppStructArray_1_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_SetAnimationWeights_Public_Void_GPUICrowdRuntimeData_Int32_Vector4_0;

        private static readonly IntPtr NativeMethodInfoPtr_RemoveFromTransitioningAnimatorsSwapBack_Public_Void_GPUICrowdRuntimeData_0;

        private static readonly IntPtr NativeMethodInfoPtr_ApplyTransition_Public_Boolean_GPUICrowdRuntimeData_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_ApplyAnimationEvents_Public_Void_GPUICrowdRuntimeData_GPUICrowdPrefab_Single_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_GetClipTime_Public_Single_GPUICrowdRuntimeData_AnimationClip_0;

        private static readonly IntPtr NativeMethodInfoPtr_GetClipTime_Public_Single_GPUIAnimationClipData_0;

        private static readonly IntPtr NativeMethodInfoPtr_GetClipTotalTime_Public_Single_Int32_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_GetClipFrame_Public_Single_Int32_Single_Single_Int32_Boolean_0;

        /// <summary>
        /// A static native method, so invoking it needs no object instance.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_GetClipFrame_Public_Static_Single_Single_Single_Int32_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_SetClipTime_Public_Void_GPUICrowdRuntimeData_Int32_AnimationClip_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_SetClipTime_Public_Void_GPUICrowdRuntimeData_Int32_GPUIAnimationClipData_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_UpdateIndex_Public_Void_GPUICrowdRuntimeData_Int32_0;

        private static readonly IntPtr NativeMethodInfoPtr_GetClipData_Public_GPUIAnimationClipData_GPUICrowdRuntimeData_AnimationClip_0;

        /// <summary>
        /// This native method is private but is resolved by token the same way as the public ones.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_BlendAnimations_Private_Void_GPUICrowdRuntimeData_Int32_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_GetSpeedRelativeStartTime_Private_Single_Single_Single_Single_Single_Single_0;

        /// <summary>
        /// The last handle set by the static constructor; like the rest, it stays fixed for the
        /// life of the process.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_GetCurrentClipIndex_Private_Int32_GPUIAnimationClipData_0;
    }
}
