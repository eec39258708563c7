/*
 * Gives managed code access to a boxed native job value that combines bind poses, a bone update
 * filter, two Vector4 arrays and a baked matrix table with a time, a frame rate and an instance
 * count. The native class and the field handles are resolved once in the static constructor and
 * shared by all instances. Each property computes its field's address from the wrapped pointer and
 * the offset the runtime reports. The five array properties are read-only and return a newly boxed
 * copy of the array struct, while the three scalar properties read and write native memory in
 * place.
 */
using System;
using Il2CppInterop.Runtime;
using UnityEngine;
using Unity.Collections;

namespace GPUInstancer.CrowdAnimations
{
    public sealed class ApplyBoneUpdatesJob : Il2CppSystem.ValueType
    {
        private static readonly nint bindPosesField;
        private static readonly nint boneUpdateFilterField;
        private static readonly nint animationDataField;
        private static readonly nint crowdAnimatorControllerDataField;
        private static readonly nint bakedAnimationDataField;
        private static readonly nint currentTimeField;
        private static readonly nint frameRateField;
        private static readonly nint instanceCountField;
        /// <summary>
        /// This method handle is looked up by metadata token alongside the fields, so it is
        /// resolved once here rather than on each call.
        /// </summary>
        private static readonly nint executeMethod;

        static ApplyBoneUpdatesJob()
        {
            Il2CppClassPointerStore<ApplyBoneUpdatesJob>.NativeClassPtr = IL2CPP.GetIl2CppClass("GPUInstancer.CrowdAnimations.dll", "GPUInstancer.CrowdAnimations", "ApplyBoneUpdatesJob");
            // Runs the native class initializer before any field handles are queried, so the class
            // is fully set up on the native side first.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ApplyBoneUpdatesJob>.NativeClassPtr);
            nint classPtr = Il2CppClassPointerStore<ApplyBoneUpdatesJob>.NativeClassPtr;
            bindPosesField = IL2CPP.GetIl2CppField(classPtr, "bindPoses");
            boneUpdateFilterField = IL2CPP.GetIl2CppField(classPtr, "boneUpdateFilter");
            animationDataField = IL2CPP.GetIl2CppField(classPtr, "animationData");
            crowdAnimatorControllerDataField = IL2CPP.GetIl2CppField(classPtr, "crowdAnimatorControllerData");
            bakedAnimationDataField = IL2CPP.GetIl2CppField(classPtr, "bakedAnimationData");
            currentTimeField = IL2CPP.GetIl2CppField(classPtr, "currentTime");
            frameRateField = IL2CPP.GetIl2CppField(classPtr, "frameRate");
            instanceCountField = IL2CPP.GetIl2CppField(classPtr, "instanceCount");
            executeMethod = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663455);
        }

        public ApplyBoneUpdatesJob(nint pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Allocates a fresh native object of this class without invoking any native constructor,
        /// so every field starts at its zero value.
        /// </summary>
        public ApplyBoneUpdatesJob() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ApplyBoneUpdatesJob>.NativeClassPtr))
        {
        }

        private unsafe byte* FieldAddress(nint field)
        {
            return (byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(field);
        }

        public unsafe NativeArray<Matrix4x4> bindPoses
        {
            get
            {
                nint address = (nint)FieldAddress(bindPosesField);
                return new NativeArray<Matrix4x4>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<NativeArray<Matrix4x4>>.NativeClassPtr, address));
            }
        }

        public unsafe NativeArray<Int32> boneUpdateFilter
        {
            get
            {
                nint address = (nint)FieldAddress(boneUpdateFilterField);
                return new NativeArray<Int32>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<NativeArray<Int32>>.NativeClassPtr, address));
            }
        }

        /// <summary>
        /// The returned NativeArray holds the boxed copy made at call time, so reassigning the
        /// native field afterwards is not reflected in it.
        /// </summary>
        public unsafe NativeArray<Vector4> animationData
        {
            get
            {
                nint address = (nint)FieldAddress(animationDataField);
                return new NativeArray<Vector4>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<NativeArray<Vector4>>.NativeClassPtr, address));
            }
        }

        public unsafe NativeArray<Vector4> crowdAnimatorControllerData
        {
            get
            {
                nint address = (nint)FieldAddress(crowdAnimatorControllerDataField);
                return new NativeArray<Vector4>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<NativeArray<Vector4>>.NativeClassPtr, address));
            }
        }

        public unsafe NativeArray<Matrix4x4> bakedAnimationData
        {
            get
            {
                nint address = (nint)FieldAddress(bakedAnimationDataField);
                return new NativeArray<Matrix4x4>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<NativeArray<Matrix4x4>>.NativeClassPtr, address));
            }
        }

        /// <summary>
        /// Stored as a 4-byte float at the field address, so reads and writes go straight to native
        /// memory.
        /// </summary>
        public unsafe Single currentTime
        {
            get { return *(Single*)FieldAddress(currentTimeField); }
            set { *(Single*)FieldAddress(currentTimeField) = value; }
        }

        public unsafe Int32 frameRate
        {
            get { return *(Int32*)FieldAddress(frameRateField); }
            set { *(Int32*)FieldAddress(frameRateField) = value; }
        }

        public unsafe Int32 instanceCount
        {
            get { return *(Int32*)FieldAddress(instanceCountField); }
            set { *(Int32*)FieldAddress(instanceCountField) = value; }
        }
    }
}
