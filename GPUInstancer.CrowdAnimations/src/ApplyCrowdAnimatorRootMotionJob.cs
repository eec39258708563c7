/*
 * Exposes the fields of a native job struct that applies root motion to animated crowd instances,
 * so managed code can read and set them on a live native object. The static constructor finds the
 * native class, runs its class initializer and looks up each field's info handle by name. Every
 * property then adds that field's offset to the object's native address and reads or writes there.
 * The two floats can be read and written, while the four NativeArray fields are read-only, each
 * returned by boxing the struct stored in the field.
 */
using System;
using Il2CppInterop.Runtime;
namespace GPUInstancer.CrowdAnimations
{
    public sealed class ApplyCrowdAnimatorRootMotionJob : Il2CppSystem.ValueType
    {
        /// <summary>
        /// Wraps an existing native object at the given address; no native constructor runs.
        /// </summary>
        public ApplyCrowdAnimatorRootMotionJob(IntPtr pointer) : base(pointer) { }
        /// <summary>
        /// Allocates a new native instance of the class found in the static constructor, without
        /// invoking any native constructor.
        /// </summary>
        public ApplyCrowdAnimatorRootMotionJob() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ApplyCrowdAnimatorRootMotionJob>.NativeClassPtr)) { }
        public unsafe float currentTime
        {
            get
            {
                // The field's address is the object's native address plus the field's offset,
                // taken from the field info found in the static constructor; the offset is looked
                // up again on every access rather than cached.
                IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_currentTime);
                return *(float*)fieldPtr;
            }
            // Writes the float straight into native memory, so native code reading this object
            // sees the new value with no marshalling step.
            set
            {
                *(float*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_currentTime)) = value;
            }
        }
        public unsafe float lerpAmount
        {
            get
            {
                // Same offset-plus-address pattern as currentTime, read as a raw 32-bit float.
                IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_lerpAmount);
                return *(float*)fieldPtr;
            }
            set
            {
                *(float*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_lerpAmount)) = value;
            }
        }
        public global::Unity.Collections.NativeArray<global::UnityEngine.Vector4> animationData
        {
            get
            {
                // Boxing copies the NativeArray struct at this address into a new native object,
                // and that object is wrapped. Changing the returned wrapper's own fields therefore
                // does not change this field. With no setter, the array cannot be replaced from
                // here.
                IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_animationData);
                return new global::Unity.Collections.NativeArray<global::UnityEngine.Vector4>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<global::Unity.Collections.NativeArray<global::UnityEngine.Vector4>>.NativeClassPtr, fieldPtr));
            }
        }
        public global::Unity.Collections.NativeArray<global::UnityEngine.Vector4> crowdAnimatorControllerData
        {
            get
            {
                // Same boxing read as animationData, applied to the controller data field.
                IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_crowdAnimatorControllerData);
                return new global::Unity.Collections.NativeArray<global::UnityEngine.Vector4>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<global::Unity.Collections.NativeArray<global::UnityEngine.Vector4>>.NativeClassPtr, fieldPtr));
            }
        }
        public global::Unity.Collections.NativeArray<global::GPUInstancer.CrowdAnimations.GPUIAnimationClipData> clipDatas
        {
            get
            {
                // Boxed with the class handle for a NativeArray of clip data, which must match the
                // field's element type for the wrapper to read it correctly.
                IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_clipDatas);
                return new global::Unity.Collections.NativeArray<global::GPUInstancer.CrowdAnimations.GPUIAnimationClipData>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<global::Unity.Collections.NativeArray<global::GPUInstancer.CrowdAnimations.GPUIAnimationClipData>>.NativeClassPtr, fieldPtr));
            }
        }
        public global::Unity.Collections.NativeArray<global::GPUInstancer.CrowdAnimations.GPUIRootMotion> rootMotions
        {
            get
            {
                IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_rootMotions);
                return new global::Unity.Collections.NativeArray<global::GPUInstancer.CrowdAnimations.GPUIRootMotion>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<global::Unity.Collections.NativeArray<global::GPUInstancer.CrowdAnimations.GPUIRootMotion>>.NativeClassPtr, fieldPtr));
            }
        }
        /// <summary>
        /// Native field info handles, set once in the static constructor and used only to look up
        /// offsets.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_currentTime;
        private static readonly IntPtr NativeFieldInfoPtr_lerpAmount;
        private static readonly IntPtr NativeFieldInfoPtr_animationData;
        private static readonly IntPtr NativeFieldInfoPtr_crowdAnimatorControllerData;
        private static readonly IntPtr NativeFieldInfoPtr_clipDatas;
        private static readonly IntPtr NativeFieldInfoPtr_rootMotions;
        /// <summary>
        /// Handle to the native Execute method, looked up by metadata token rather than by name.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Execute_Public_Virtual_Final_New_Void_Int32_TransformAccess_0;
        static ApplyCrowdAnimatorRootMotionJob()
        {
            // Finds the native class by assembly, namespace and type name, and stores it in the
            // per-type store that the parameterless constructor reads.
            Il2CppClassPointerStore<ApplyCrowdAnimatorRootMotionJob>.NativeClassPtr = IL2CPP.GetIl2CppClass("GPUInstancer.CrowdAnimations.dll", "GPUInstancer.CrowdAnimations", "ApplyCrowdAnimatorRootMotionJob");
            // Runs the native class initializer before any field is looked up or read, so native
            // static state is ready.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ApplyCrowdAnimatorRootMotionJob>.NativeClassPtr);
            // Field lookups go by exact native field name; a renamed native field would leave its
            // property without a valid handle.
            NativeFieldInfoPtr_currentTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ApplyCrowdAnimatorRootMotionJob>.NativeClassPtr, "currentTime");
            NativeFieldInfoPtr_lerpAmount = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ApplyCrowdAnimatorRootMotionJob>.NativeClassPtr, "lerpAmount");
            NativeFieldInfoPtr_animationData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ApplyCrowdAnimatorRootMotionJob>.NativeClassPtr, "animationData");
            NativeFieldInfoPtr_crowdAnimatorControllerData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ApplyCrowdAnimatorRootMotionJob>.NativeClassPtr, "crowdAnimatorControllerData");
            NativeFieldInfoPtr_clipDatas = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ApplyCrowdAnimatorRootMotionJob>.NativeClassPtr, "clipDatas");
            NativeFieldInfoPtr_rootMotions = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ApplyCrowdAnimatorRootMotionJob>.NativeClassPtr, "rootMotions");
            NativeMethodInfoPtr_Execute_Public_Virtual_Final_New_Void_Int32_TransformAccess_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ApplyCrowdAnimatorRootMotionJob>.NativeClassPtr, 100663413);
        }
    }
}
