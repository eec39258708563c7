/*
 * Wraps a boxed native instance of a job value type so managed code can read its two bone-matrix
 * arrays and its integer filter array, and can read or write its instance count in place. The
 * static constructor resolves the native class and caches the field handles once. Each property
 * then turns a cached handle into an address by adding the field's runtime offset to the wrapped
 * object's pointer. Array properties box the field's current value into a new object, while the
 * count property reads and writes native memory directly.
 */
using System;
using Il2CppInterop.Runtime;
using UnityEngine;
using Unity.Collections;

namespace GPUInstancer.CrowdAnimations
{
    public sealed class ApplyBufferDataToTransformsJob : Il2CppSystem.ValueType
    {
        /// <summary>
        /// Field handles are cached by the static constructor, and FieldAddress asks the runtime
        /// for their offsets on each access.
        /// </summary>
        private static readonly nint boneTransformArrayField;
        private static readonly nint bindPosesField;
        private static readonly nint boneUpdateFilterField;
        private static readonly nint instanceCountField;
        private static readonly nint executeMethod;

        static ApplyBufferDataToTransformsJob()
        {
            // The class pointer must be stored before any instance exists, because both
            // constructors and every field lookup depend on it. C# runs this static constructor
            // before the first instance is created.
            Il2CppClassPointerStore<ApplyBufferDataToTransformsJob>.NativeClassPtr = IL2CPP.GetIl2CppClass("GPUInstancer.CrowdAnimations.dll", "GPUInstancer.CrowdAnimations", "ApplyBufferDataToTransformsJob");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ApplyBufferDataToTransformsJob>.NativeClassPtr);
            nint classPtr = Il2CppClassPointerStore<ApplyBufferDataToTransformsJob>.NativeClassPtr;
            boneTransformArrayField = IL2CPP.GetIl2CppField(classPtr, "boneTransformArray");
            bindPosesField = IL2CPP.GetIl2CppField(classPtr, "bindPoses");
            boneUpdateFilterField = IL2CPP.GetIl2CppField(classPtr, "boneUpdateFilter");
            instanceCountField = IL2CPP.GetIl2CppField(classPtr, "instanceCount");
            executeMethod = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663454);
        }

        public ApplyBufferDataToTransformsJob(nint pointer) : base(pointer)
        {
        }

        public ApplyBufferDataToTransformsJob() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ApplyBufferDataToTransformsJob>.NativeClassPtr))
        {
        }

        /// <summary>
        /// Returns the raw address of one field as the wrapped object's pointer plus that field's
        /// offset. For example, an offset of 16 yields pointer + 16.
        /// </summary>
        private unsafe byte* FieldAddress(nint field)
        {
            return (byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(field);
        }

        public unsafe NativeArray<Matrix4x4> boneTransformArray
        {
            get
            {
                nint address = (nint)FieldAddress(boneTransformArrayField);
                return new NativeArray<Matrix4x4>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<NativeArray<Matrix4x4>>.NativeClassPtr, address));
            }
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
        /// Reads or writes 4 bytes at the field address, so a set changes the native job at once
        /// and there is no copy to write back.
        /// </summary>
        public unsafe Int32 instanceCount
        {
            get { return *(Int32*)FieldAddress(instanceCountField); }
            set { *(Int32*)FieldAddress(instanceCountField) = value; }
        }
    }
}
