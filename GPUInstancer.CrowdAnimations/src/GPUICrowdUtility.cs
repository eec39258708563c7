/*
 * Wraps static methods of a native crowd-animation utility so managed code can call them through
 * the IL2CPP runtime. Each wrapper converts its managed arguments to native object pointers and
 * passes them to il2cpp_runtime_invoke with a cached method pointer and a zero instance pointer.
 * It then rethrows any native exception before turning the result back into a managed value.
 * Reference results come back through Il2CppObjectPool, with a zero pointer mapped to null, and
 * bool results are unboxed from the returned object. A nested class holds one GameObject field and
 * a predicate over GPUInstancerPrototype, both reached through the same field-offset and invoke
 * pattern.
 */
namespace GPUInstancer.CrowdAnimations;

/// <summary>
/// Every wrapper here is static, so each invoke passes System.IntPtr.Zero as the instance pointer.
/// </summary>
public static class GPUICrowdUtility
{
    /// <summary>
    /// Managed view of a native object that carries one GameObject field and a predicate method
    /// taking a GPUInstancerPrototype; the attribute ties this class to its native type name.
    /// </summary>
    [Il2CppInterop.Common.Attributes.ObfuscatedName("GPUInstancer.CrowdAnimations.GPUICrowdUtility+<>c__DisplayClass5_0")]
    public sealed class __c__DisplayClass5_0 : Il2CppSystem.Object
    {
        /// <summary>
        /// Wraps an existing native object pointer without running the native constructor; the
        /// parameterless constructor below also funnels through here after allocating.
        /// </summary>
        public __c__DisplayClass5_0(nint pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Reads and writes the native field directly in the object's memory at the offset the
        /// runtime reports for NativeFieldInfoPtr_go, so no managed copy of the reference is kept
        /// between accesses.
        /// </summary>
        public unsafe UnityEngine.GameObject go
        {
            get
            {
                // The field address is the object's base pointer plus the field offset; the
                // NotNull conversion refuses a null wrapper instead of producing a zero base.
                var ptr = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(GPUInstancer.CrowdAnimations.GPUICrowdUtility.__c__DisplayClass5_0.NativeFieldInfoPtr_go));
                var value = *(nint*)ptr;
                // A zero pointer in the field maps to null; otherwise the pool supplies a managed
                // wrapper for the native GameObject.
                return value == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<UnityEngine.GameObject>(value);
            }

            set
            {
                var ptr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The store goes through the runtime's GC write barrier rather than a plain
                // pointer write so the collector sees the new reference; a null value is converted
                // with Il2CppObjectBaseToPtr, which accepts null and yields zero.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (nint)((byte*)ptr + (nint)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(GPUInstancer.CrowdAnimations.GPUICrowdUtility.__c__DisplayClass5_0.NativeFieldInfoPtr_go)),
                    Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Native handles for the go field, the native constructor and the predicate; the property,
        /// the parameterless constructor and the predicate wrapper read them.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr_go;
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
        private static readonly nint NativeMethodInfoPtr__SetCrowdPrefabPrototypes_b__0_Internal_Boolean_GPUInstancerPrototype_0;

        static __c__DisplayClass5_0()
        {
            Il2CppInterop.Runtime.Il2CppClassPointerStore<GPUInstancer.CrowdAnimations.GPUICrowdUtility.__c__DisplayClass5_0>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("GPUInstancer.CrowdAnimations.dll", "GPUInstancer.CrowdAnimations", "GPUICrowdUtility"), "<>c__DisplayClass5_0");
            var classPtr = Il2CppInterop.Runtime.Il2CppClassPointerStore<GPUInstancer.CrowdAnimations.GPUICrowdUtility.__c__DisplayClass5_0>.NativeClassPtr;
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(classPtr);
            NativeFieldInfoPtr_go = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(classPtr, "go");
            NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663451);
            NativeMethodInfoPtr__SetCrowdPrefabPrototypes_b__0_Internal_Boolean_GPUInstancerPrototype_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663452);
        }

        /// <summary>
        /// Allocates a fresh native object of this class, wraps it through the pointer constructor,
        /// and then runs the native parameterless constructor on it, because allocation alone does
        /// not initialise the object.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(2105)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 3991, RefRangeEnd = 6096, XrefRangeStart = 3991, XrefRangeEnd = 6096, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe __c__DisplayClass5_0() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<GPUInstancer.CrowdAnimations.GPUICrowdUtility.__c__DisplayClass5_0>.NativeClassPtr))
        {
            var exception = System.IntPtr.Zero;
            // The argument list is null because the native constructor takes no parameters; any
            // exception pointer it leaves in it is rethrown on the next line.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(GPUInstancer.CrowdAnimations.GPUICrowdUtility.__c__DisplayClass5_0.NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Passes p as the only argument to the native predicate and returns its bool; a null p is
        /// sent as a zero pointer.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3434614, XrefRangeEnd = 3434619, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe bool _SetCrowdPrefabPrototypes_b__0(GPUInstancer.GPUInstancerPrototype p)
        {
            // The result is discarded; the call only checks that this wrapper is not null before
            // the argument is prepared.
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var argument = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(p);
            var exception = System.IntPtr.Zero;
            var result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(GPUInstancer.CrowdAnimations.GPUICrowdUtility.__c__DisplayClass5_0.NativeMethodInfoPtr__SetCrowdPrefabPrototypes_b__0_Internal_Boolean_GPUInstancerPrototype_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)&argument, out exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
            // The invoke returns a boxed bool, so il2cpp_object_unbox yields the address of the
            // value inside the box, which is then read as a bool.
            return *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(result);
        }
    }

    /// <summary>
    /// Native method descriptors, one per static method; each wrapper below hands its own
    /// descriptor to il2cpp_runtime_invoke.
    /// </summary>
    private static readonly System.IntPtr NativeMethodInfoPtr_SetAnimationData_Public_Static_Void_GPUICrowdRuntimeData_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_SetAppendBuffers_Public_Static_Void_GPUICrowdRuntimeData_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_SetMeshUVs_Public_Static_Void_GPUICrowdRuntimeData_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_GenerateMeshWithUVs_Public_Static_Mesh_Mesh_GPUISkinnedMeshData_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_ReadBakedBoneDataFromTexture_Public_Static_Void_GPUICrowdPrototype_GPUICrowdRuntimeData_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_SetCrowdPrefabPrototypes_Public_Static_Void_GameObject_List_1_GPUInstancerPrototype_List_1_GameObject_Boolean_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_GenerateCrowdPrototype_Public_Static_GPUICrowdPrototype_GameObject_Boolean_Boolean_GPUICrowdPrototype_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_GenerateCrowdAnimationData_Public_Static_GPUICrowdAnimationData_GPUICrowdPrototype_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_IsShaderInstanced_Public_Static_Boolean_Shader_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_GenerateInstancedShadersForGameObject_Public_Static_Void_GPUInstancerPrototype_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_FindDeepChild_Public_Static_Transform_Transform_String_0;

    /// <summary>
    /// Finds the native class, runs its class initializer and resolves each method handle by its
    /// metadata token, before any wrapper below runs.
    /// </summary>
    static GPUICrowdUtility()
    {
        var classPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("GPUInstancer.CrowdAnimations.dll", "GPUInstancer.CrowdAnimations", "GPUICrowdUtility");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(classPtr);
        NativeMethodInfoPtr_SetAnimationData_Public_Static_Void_GPUICrowdRuntimeData_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663440);
        NativeMethodInfoPtr_SetAppendBuffers_Public_Static_Void_GPUICrowdRuntimeData_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663441);
        NativeMethodInfoPtr_SetMeshUVs_Public_Static_Void_GPUICrowdRuntimeData_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663442);
        NativeMethodInfoPtr_GenerateMeshWithUVs_Public_Static_Mesh_Mesh_GPUISkinnedMeshData_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663443);
        NativeMethodInfoPtr_ReadBakedBoneDataFromTexture_Public_Static_Void_GPUICrowdPrototype_GPUICrowdRuntimeData_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663444);
        NativeMethodInfoPtr_SetCrowdPrefabPrototypes_Public_Static_Void_GameObject_List_1_GPUInstancerPrototype_List_1_GameObject_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663445);
        NativeMethodInfoPtr_GenerateCrowdPrototype_Public_Static_GPUICrowdPrototype_GameObject_Boolean_Boolean_GPUICrowdPrototype_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663446);
        NativeMethodInfoPtr_GenerateCrowdAnimationData_Public_Static_GPUICrowdAnimationData_GPUICrowdPrototype_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663447);
        NativeMethodInfoPtr_IsShaderInstanced_Public_Static_Boolean_Shader_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663448);
        NativeMethodInfoPtr_GenerateInstancedShadersForGameObject_Public_Static_Void_GPUInstancerPrototype_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663449);
        NativeMethodInfoPtr_FindDeepChild_Public_Static_Transform_Transform_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663450);
    }

    /// <summary>
    /// Forwards runtimeData as the single argument to the native method and returns nothing.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(1)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 3434791, RefRangeEnd = 3434792, XrefRangeStart = 3434619, XrefRangeEnd = 3434791, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public static unsafe void SetAnimationData(GPUICrowdRuntimeData runtimeData)
    {
        var argument = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(runtimeData);
        var exception = System.IntPtr.Zero;
        // il2cpp_runtime_invoke takes an array of argument pointers, so the address of the one
        // local pointer serves as an array of length one.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(GPUInstancer.CrowdAnimations.GPUICrowdUtility.NativeMethodInfoPtr_SetAnimationData_Public_Static_Void_GPUICrowdRuntimeData_0, System.IntPtr.Zero, (void**)&argument, out exception);
        // RaiseExceptionIfNecessary throws a managed exception when the native call left a
        // non-zero exception pointer in exception, and does nothing when it stayed zero.
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Same single-argument pattern as SetAnimationData, using the append-buffer method descriptor.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(2)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 3434898, RefRangeEnd = 3434900, XrefRangeStart = 3434792, XrefRangeEnd = 3434898, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public static unsafe void SetAppendBuffers(GPUICrowdRuntimeData runtimeData)
    {
        var argument = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(runtimeData);
        var exception = System.IntPtr.Zero;
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(GPUInstancer.CrowdAnimations.GPUICrowdUtility.NativeMethodInfoPtr_SetAppendBuffers_Public_Static_Void_GPUICrowdRuntimeData_0, System.IntPtr.Zero, (void**)&argument, out exception);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Same single-argument pattern as SetAnimationData, using the mesh-UV method descriptor.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(1)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 3434929, RefRangeEnd = 3434930, XrefRangeStart = 3434900, XrefRangeEnd = 3434929, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public static unsafe void SetMeshUVs(GPUICrowdRuntimeData runtimeData)
    {
        var argument = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(runtimeData);
        var exception = System.IntPtr.Zero;
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(GPUInstancer.CrowdAnimations.GPUICrowdUtility.NativeMethodInfoPtr_SetMeshUVs_Public_Static_Void_GPUICrowdRuntimeData_0, System.IntPtr.Zero, (void**)&argument, out exception);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Sends originalMesh and smd to the native method and wraps the Mesh it returns.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(1)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 3434983, RefRangeEnd = 3434984, XrefRangeStart = 3434930, XrefRangeEnd = 3434983, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public static unsafe UnityEngine.Mesh GenerateMeshWithUVs(UnityEngine.Mesh originalMesh, GPUInstancer.GPUISkinnedMeshData smd)
    {
        // Two arguments go into a stack array in declaration order, originalMesh at index 0 and
        // smd at index 1, because the native method reads its parameters by position.
        var arguments = stackalloc System.IntPtr[2];
        *arguments = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(originalMesh);
        *(arguments + 1) = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(smd);
        var exception = System.IntPtr.Zero;
        var result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(GPUInstancer.CrowdAnimations.GPUICrowdUtility.NativeMethodInfoPtr_GenerateMeshWithUVs_Public_Static_Mesh_Mesh_GPUISkinnedMeshData_0, System.IntPtr.Zero, (void**)arguments, out exception);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
        // A zero return becomes null; otherwise the returned native Mesh is wrapped through the
        // pool.
        return result == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<UnityEngine.Mesh>(result);
    }

    /// <summary>
    /// Sends prototype and runtimeData to the native method; nothing is returned.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(1)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 3434991, RefRangeEnd = 3434992, XrefRangeStart = 3434984, XrefRangeEnd = 3434991, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public static unsafe void ReadBakedBoneDataFromTexture(GPUICrowdPrototype prototype, GPUICrowdRuntimeData runtimeData)
    {
        // The order prototype then runtimeData matches the native signature, so swapping the two
        // slots would hand each object to the wrong parameter.
        var arguments = stackalloc System.IntPtr[2];
        *arguments = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(prototype);
        *(arguments + 1) = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(runtimeData);
        var exception = System.IntPtr.Zero;
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(GPUInstancer.CrowdAnimations.GPUICrowdUtility.NativeMethodInfoPtr_ReadBakedBoneDataFromTexture_Public_Static_Void_GPUICrowdPrototype_GPUICrowdRuntimeData_0, System.IntPtr.Zero, (void**)arguments, out exception);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Passes prototype as the single argument and wraps the animation-data object the native
    /// method returns, or gives null for a zero pointer.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3435050, XrefRangeEnd = 3435058, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public static unsafe GPUInstancer.CrowdAnimations.GPUICrowdAnimationData GenerateCrowdAnimationData(GPUInstancer.CrowdAnimations.GPUICrowdPrototype prototype)
    {
        var argument = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(prototype);
        var exception = System.IntPtr.Zero;
        var result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(GPUInstancer.CrowdAnimations.GPUICrowdUtility.NativeMethodInfoPtr_GenerateCrowdAnimationData_Public_Static_GPUICrowdAnimationData_GPUICrowdPrototype_0, System.IntPtr.Zero, (void**)&argument, out exception);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
        return result == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<GPUInstancer.CrowdAnimations.GPUICrowdAnimationData>(result);
    }

    /// <summary>
    /// Passes shader as the single argument and returns the native method's bool answer.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(133)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 12196, RefRangeEnd = 12329, XrefRangeStart = 12196, XrefRangeEnd = 12329, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public static unsafe bool IsShaderInstanced(UnityEngine.Shader shader)
    {
        var argument = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(shader);
        var exception = System.IntPtr.Zero;
        var result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(GPUInstancer.CrowdAnimations.GPUICrowdUtility.NativeMethodInfoPtr_IsShaderInstanced_Public_Static_Boolean_Shader_0, System.IntPtr.Zero, (void**)&argument, out exception);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
        // As in the nested predicate, the boolean result arrives boxed and is read through the
        // pointer il2cpp_object_unbox returns.
        return *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(result);
    }

    /// <summary>
    /// Passes prototype as the single argument to the native shader-generation method; any native
    /// failure surfaces as a managed exception.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3435058, XrefRangeEnd = 3435101, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public static unsafe void GenerateInstancedShadersForGameObject(GPUInstancer.GPUInstancerPrototype prototype)
    {
        var argument = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(prototype);
        var exception = System.IntPtr.Zero;
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(GPUInstancer.CrowdAnimations.GPUICrowdUtility.NativeMethodInfoPtr_GenerateInstancedShadersForGameObject_Public_Static_Void_GPUInstancerPrototype_0, System.IntPtr.Zero, (void**)&argument, out exception);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Declared as an extension method, so it can be called as parent.FindDeepChild(name) on any
    /// Transform.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(2)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 3435112, RefRangeEnd = 3435114, XrefRangeStart = 3435101, XrefRangeEnd = 3435112, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public static unsafe UnityEngine.Transform FindDeepChild(this UnityEngine.Transform aParent, string aName)
    {
        var arguments = stackalloc System.IntPtr[2];
        *arguments = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(aParent);
        *(arguments + 1) = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(aName);
        var exception = System.IntPtr.Zero;
        var result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(GPUInstancer.CrowdAnimations.GPUICrowdUtility.NativeMethodInfoPtr_FindDeepChild_Public_Static_Transform_Transform_String_0, System.IntPtr.Zero, (void**)arguments, out exception);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
        // A zero pointer from the native call becomes null; otherwise the found Transform is
        // wrapped through the pool.
        return result == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<UnityEngine.Transform>(result);
    }
}
