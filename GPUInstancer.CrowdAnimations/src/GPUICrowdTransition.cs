/*
 * Holds the state of a blend between animation clips as a native reference object whose fields
 * managed code reads and writes in place. Those fields are an index, start and total times, two
 * clip counts and two four-component weight sets. The static constructor resolves the native class
 * and caches every field handle and two method handles, and it must finish before any instance is
 * made. The parameterless constructor allocates the native object and then runs its native
 * constructor, while the pointer constructor only wraps an object that already exists.
 */
using System;
using Il2CppInterop.Runtime;
using UnityEngine;

namespace GPUInstancer.CrowdAnimations
{
    public class GPUICrowdTransition : Il2CppSystem.Object
    {
        private static readonly nint arrayIndexField;
        private static readonly nint startTimeField;
        private static readonly nint totalTimeField;
        private static readonly nint transitioningClipCountField;
        private static readonly nint startWeightsField;
        private static readonly nint endWeightsField;
        private static readonly nint endActiveClipCountField;
        private static readonly nint setDataMethod;
        private static readonly nint constructorMethod;

        static GPUICrowdTransition()
        {
            Il2CppClassPointerStore<GPUICrowdTransition>.NativeClassPtr = IL2CPP.GetIl2CppClass("GPUInstancer.CrowdAnimations.dll", "GPUInstancer.CrowdAnimations", "GPUICrowdTransition");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GPUICrowdTransition>.NativeClassPtr);
            nint classPtr = Il2CppClassPointerStore<GPUICrowdTransition>.NativeClassPtr;
            arrayIndexField = IL2CPP.GetIl2CppField(classPtr, "arrayIndex");
            startTimeField = IL2CPP.GetIl2CppField(classPtr, "startTime");
            totalTimeField = IL2CPP.GetIl2CppField(classPtr, "totalTime");
            transitioningClipCountField = IL2CPP.GetIl2CppField(classPtr, "transitioningClipCount");
            startWeightsField = IL2CPP.GetIl2CppField(classPtr, "startWeights");
            endWeightsField = IL2CPP.GetIl2CppField(classPtr, "endWeights");
            endActiveClipCountField = IL2CPP.GetIl2CppField(classPtr, "endActiveClipCount");
            setDataMethod = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663456);
            constructorMethod = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663457);
        }

        [Il2CppInterop.Common.Attributes.CallerCount(2105)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 3991, RefRangeEnd = 6096, XrefRangeStart = 3991, XrefRangeEnd = 6096, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe GPUICrowdTransition() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<GPUICrowdTransition>.NativeClassPtr))
        {
            // Allocation alone leaves the fields at zero, so the native constructor is invoked
            // with no arguments to run its initialization. Any exception it throws is raised again
            // here as a managed exception.
            nint exception;
            IL2CPP.il2cpp_runtime_invoke(constructorMethod, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Wraps an existing native object without allocating or running any constructor, so its
        /// current field values are kept.
        /// </summary>
        public GPUICrowdTransition(nint pointer) : base(pointer)
        {
        }

        /// <summary>
        /// The pointer here refers to a reference object, so field offsets are measured from that
        /// object's start. For example, an offset of 24 gives pointer + 24.
        /// </summary>
        private unsafe byte* FieldAddress(nint field)
        {
            return (byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(field);
        }

        public unsafe Int32 arrayIndex
        {
            get { return *(Int32*)FieldAddress(arrayIndexField); }
            set { *(Int32*)FieldAddress(arrayIndexField) = value; }
        }

        public unsafe Single startTime
        {
            get { return *(Single*)FieldAddress(startTimeField); }
            set { *(Single*)FieldAddress(startTimeField) = value; }
        }

        public unsafe Single totalTime
        {
            get { return *(Single*)FieldAddress(totalTimeField); }
            set { *(Single*)FieldAddress(totalTimeField) = value; }
        }

        public unsafe Int32 transitioningClipCount
        {
            get { return *(Int32*)FieldAddress(transitioningClipCountField); }
            set { *(Int32*)FieldAddress(transitioningClipCountField) = value; }
        }

        /// <summary>
        /// Copies 16 bytes (four floats) to or from the field address. The getter returns a copy,
        /// so changing a component of the returned Vector4 does not alter the native field until
        /// the value is assigned back.
        /// </summary>
        public unsafe Vector4 startWeights
        {
            get { return *(Vector4*)FieldAddress(startWeightsField); }
            set { *(Vector4*)FieldAddress(startWeightsField) = value; }
        }

        public unsafe Vector4 endWeights
        {
            get { return *(Vector4*)FieldAddress(endWeightsField); }
            set { *(Vector4*)FieldAddress(endWeightsField) = value; }
        }

        public unsafe Int32 endActiveClipCount
        {
            get { return *(Int32*)FieldAddress(endActiveClipCountField); }
            set { *(Int32*)FieldAddress(endActiveClipCountField) = value; }
        }
    }
}
