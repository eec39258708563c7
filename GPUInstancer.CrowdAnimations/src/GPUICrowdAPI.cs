/*
 * Exposes static methods of a native IL2CPP crowd-animation class to managed callers. The static
 * constructor runs first, on first use of the type: it finds the native class, runs the class's
 * own static initializer, and resolves each native method pointer once. Each wrapper then puts its
 * arguments, as native object pointers, into a stack buffer in the native parameter order. It
 * invokes the method with no instance and rethrows any native exception before touching the
 * result. Results come back boxed: a float is unboxed in place, and an object pointer is turned
 * into a managed wrapper through the object pool.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;
using UnityEngine.Events;

namespace GPUInstancer.CrowdAnimations;

/// <summary>
/// Managed proxy for the native static API class; it is abstract and only ever wraps a native
/// pointer, so callers use its static members.
/// </summary>
public abstract class GPUICrowdAPI : Il2CppSystem.Object
{
    /// <summary>
    /// Each field holds one resolved native method handle and is written only by the static
    /// constructor. The long names encode the full signature, which keeps overloads apart, such as
    /// the two StartAnimation and two SetAnimationSpeedsForPrototype variants.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_StartAnimation_Public_Static_Void_GPUICrowdPrefab_AnimationClip_Single_Single_Single_0;

	private static readonly nint NativeMethodInfoPtr_StartAnimation_Public_Static_Void_GPUICrowdPrefab_GPUIAnimationClipData_Single_Single_Single_0;

	private static readonly nint NativeMethodInfoPtr_StartBlend_Public_Static_Void_GPUICrowdPrefab_Vector4_AnimationClip_AnimationClip_AnimationClip_AnimationClip_Il2CppStructArray_1_Single_Il2CppStructArray_1_Single_Single_0;

	private static readonly nint NativeMethodInfoPtr_SetAnimationWeights_Public_Static_Void_GPUICrowdPrefab_Vector4_0;

	private static readonly nint NativeMethodInfoPtr_SetAnimationSpeed_Public_Static_Void_GPUICrowdPrefab_Single_0;

	private static readonly nint NativeMethodInfoPtr_SetAnimationSpeeds_Public_Static_Void_GPUICrowdPrefab_Il2CppStructArray_1_Single_0;

	private static readonly nint NativeMethodInfoPtr_GetAnimationTime_Public_Static_Single_GPUICrowdPrefab_AnimationClip_0;

	private static readonly nint NativeMethodInfoPtr_SetAnimationTime_Public_Static_Void_GPUICrowdPrefab_AnimationClip_Single_0;

	private static readonly nint NativeMethodInfoPtr_SetAnimationSpeedsForPrototype_Public_Static_Void_GPUICrowdManager_GPUICrowdPrototype_Single_0;

	private static readonly nint NativeMethodInfoPtr_SetAnimationSpeedsForPrototype_Public_Static_Void_GPUICrowdManager_GPUICrowdPrototype_Il2CppStructArray_1_Single_0;

	private static readonly nint NativeMethodInfoPtr_AddAnimationEvent_Public_Static_Void_GPUICrowdManager_GPUICrowdPrototype_AnimationClip_Int32_UnityAction_4_GPUICrowdPrefab_Single_Int32_String_Single_Int32_String_0;

	private static readonly nint NativeMethodInfoPtr_AddAnimationEvent_Public_Static_Void_GPUICrowdManager_GPUIAnimationEvent_0;

	private static readonly nint NativeMethodInfoPtr_ClearAnimationEvents_Public_Static_Void_GPUICrowdManager_GPUICrowdPrototype_0;

	private static readonly nint NativeMethodInfoPtr_DefineGameObjectAsCrowdPrototypeAtRuntime_Public_Static_GPUICrowdPrototype_GPUICrowdManager_GameObject_GPUICrowdAnimationData_0;

	private static readonly nint NativeMethodInfoPtr_ChangeMaterial_Public_Static_Void_GPUICrowdManager_GPUInstancerPrototype_Material_Int32_Int32_Int32_0;


	/// <summary>
	/// Order matters here: the class pointer has to be stored before any method can be resolved
	/// against it, and every handle below depends on that lookup.
	/// </summary>
	static GPUICrowdAPI()
    {
        // Finds the native class by assembly file, namespace and type name, and caches its pointer
        // in the per-type store that the interop layer consults for this wrapper type.
        Il2CppClassPointerStore<GPUICrowdAPI>.NativeClassPtr = IL2CPP.GetIl2CppClass("GPUInstancer.CrowdAnimations.dll", "GPUInstancer.CrowdAnimations", "GPUICrowdAPI");
		// Runs the native class's static initializer now, so its static state exists before any
		// wrapper invokes one of its methods.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GPUICrowdAPI>.NativeClassPtr);
        // Resolves each method by its metadata token within the class, once, so the wrappers do no
        // lookup per call.
        NativeMethodInfoPtr_StartAnimation_Public_Static_Void_GPUICrowdPrefab_AnimationClip_Single_Single_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAPI>.NativeClassPtr, 100663372);
		NativeMethodInfoPtr_StartAnimation_Public_Static_Void_GPUICrowdPrefab_GPUIAnimationClipData_Single_Single_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAPI>.NativeClassPtr, 100663373);
		NativeMethodInfoPtr_StartBlend_Public_Static_Void_GPUICrowdPrefab_Vector4_AnimationClip_AnimationClip_AnimationClip_AnimationClip_Il2CppStructArray_1_Single_Il2CppStructArray_1_Single_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAPI>.NativeClassPtr, 100663374);
		NativeMethodInfoPtr_SetAnimationWeights_Public_Static_Void_GPUICrowdPrefab_Vector4_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAPI>.NativeClassPtr, 100663375);
		NativeMethodInfoPtr_SetAnimationSpeed_Public_Static_Void_GPUICrowdPrefab_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAPI>.NativeClassPtr, 100663376);
		NativeMethodInfoPtr_SetAnimationSpeeds_Public_Static_Void_GPUICrowdPrefab_Il2CppStructArray_1_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAPI>.NativeClassPtr, 100663377);
		NativeMethodInfoPtr_GetAnimationTime_Public_Static_Single_GPUICrowdPrefab_AnimationClip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAPI>.NativeClassPtr, 100663378);
		NativeMethodInfoPtr_SetAnimationTime_Public_Static_Void_GPUICrowdPrefab_AnimationClip_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAPI>.NativeClassPtr, 100663379);
		NativeMethodInfoPtr_SetAnimationSpeedsForPrototype_Public_Static_Void_GPUICrowdManager_GPUICrowdPrototype_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAPI>.NativeClassPtr, 100663380);
		NativeMethodInfoPtr_SetAnimationSpeedsForPrototype_Public_Static_Void_GPUICrowdManager_GPUICrowdPrototype_Il2CppStructArray_1_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAPI>.NativeClassPtr, 100663381);
		NativeMethodInfoPtr_AddAnimationEvent_Public_Static_Void_GPUICrowdManager_GPUICrowdPrototype_AnimationClip_Int32_UnityAction_4_GPUICrowdPrefab_Single_Int32_String_Single_Int32_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAPI>.NativeClassPtr, 100663382);
		NativeMethodInfoPtr_AddAnimationEvent_Public_Static_Void_GPUICrowdManager_GPUIAnimationEvent_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAPI>.NativeClassPtr, 100663383);
		NativeMethodInfoPtr_ClearAnimationEvents_Public_Static_Void_GPUICrowdManager_GPUICrowdPrototype_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAPI>.NativeClassPtr, 100663384);
		NativeMethodInfoPtr_DefineGameObjectAsCrowdPrototypeAtRuntime_Public_Static_GPUICrowdPrototype_GPUICrowdManager_GameObject_GPUICrowdAnimationData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAPI>.NativeClassPtr, 100663385);
		NativeMethodInfoPtr_ChangeMaterial_Public_Static_Void_GPUICrowdManager_GPUInstancerPrototype_Material_Int32_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdAPI>.NativeClassPtr, 100663386);
	}

    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3433135, XrefRangeEnd = 3433137, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(0)]
	public static unsafe void SetAnimationSpeeds(GPUICrowdPrefab crowdInstance, Il2CppStructArray<float> animationSpeeds)
	{
		IntPtr exc;
		// One pointer slot per parameter, in the native signature's order; a wrong order would
		// hand the native method mismatched objects.
		IntPtr* ptr = stackalloc IntPtr[2];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(crowdInstance);
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(animationSpeeds);
		// The target is IntPtr.Zero because the native method is static, and its void result is
		// discarded.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetAnimationSpeeds_Public_Static_Void_GPUICrowdPrefab_Il2CppStructArray_1_Single_0, IntPtr.Zero, (void**)ptr, out exc);
		// Converts a non-zero native exception pointer into a managed throw, so a native failure
		// surfaces to the caller instead of being silently ignored.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3433137, XrefRangeEnd = 3433139, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(0)]
	public static unsafe float GetAnimationTime(GPUICrowdPrefab crowdInstance, AnimationClip animationClip)
	{
		IntPtr exc;
		IntPtr* ptr = stackalloc IntPtr[2];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(crowdInstance);
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(animationClip);
		// The runtime returns even a primitive result as a boxed object pointer, so the float has
		// to be recovered from that box.
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetAnimationTime_Public_Static_Single_GPUICrowdPrefab_AnimationClip_0, IntPtr.Zero, (void**)ptr, out exc);
		// Checked before unboxing, because after a native exception the returned pointer should
		// not be read.
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// Unboxing yields the address of the float inside the box, which is dereferenced; for
		// example, a boxed 2.5 reads back as 2.5f.
		return *(float*)IL2CPP.il2cpp_object_unbox(result);
	}

    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3433165, XrefRangeEnd = 3433188, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(0)]
	public static unsafe void SetAnimationSpeedsForPrototype(GPUICrowdManager crowdManager, GPUICrowdPrototype crowdPrototype, Il2CppStructArray<float> animationSpeeds)
	{
		IntPtr exc;
		// Three slots, matching the manager, prototype and speed array.
		IntPtr* ptr = stackalloc IntPtr[3];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(crowdManager);
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(crowdPrototype);
		ptr[2] = IL2CPP.Il2CppObjectBaseToPtr(animationSpeeds);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetAnimationSpeedsForPrototype_Public_Static_Void_GPUICrowdManager_GPUICrowdPrototype_Il2CppStructArray_1_Single_0, IntPtr.Zero, (void**)ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

    [CachedScanResults(RefRangeStart = 3433260, RefRangeEnd = 3433261, XrefRangeStart = 3433228, XrefRangeEnd = 3433260, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(1)]
	public static unsafe void AddAnimationEvent(GPUICrowdManager crowdManager, GPUIAnimationEvent animationEvent)
	{
		IntPtr exc;
		IntPtr* ptr = stackalloc IntPtr[2];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(crowdManager);
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(animationEvent);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_AddAnimationEvent_Public_Static_Void_GPUICrowdManager_GPUIAnimationEvent_0, IntPtr.Zero, (void**)ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3433261, XrefRangeEnd = 3433267, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(0)]
	public static unsafe void ClearAnimationEvents(GPUICrowdManager crowdManager, GPUICrowdPrototype crowdPrototype)
	{
		IntPtr exc;
		IntPtr* ptr = stackalloc IntPtr[2];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(crowdManager);
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(crowdPrototype);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ClearAnimationEvents_Public_Static_Void_GPUICrowdManager_GPUICrowdPrototype_0, IntPtr.Zero, (void**)ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3433267, XrefRangeEnd = 3433268, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(0)]
	public static unsafe GPUICrowdPrototype DefineGameObjectAsCrowdPrototypeAtRuntime(GPUICrowdManager crowdManager, GameObject prototypeGameObject, GPUICrowdAnimationData animationData)
	{
		IntPtr exc;
		IntPtr* ptr = stackalloc IntPtr[3];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(crowdManager);
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(prototypeGameObject);
		ptr[2] = IL2CPP.Il2CppObjectBaseToPtr(animationData);
		// The raw result is an object pointer and may be zero.
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_DefineGameObjectAsCrowdPrototypeAtRuntime_Public_Static_GPUICrowdPrototype_GPUICrowdManager_GameObject_GPUICrowdAnimationData_0, IntPtr.Zero, (void**)ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// A zero pointer becomes null; any other pointer is wrapped as a managed
		// GPUICrowdPrototype through Il2CppObjectPool.
		return (result != IntPtr.Zero) ? Il2CppObjectPool.Get<GPUICrowdPrototype>(result) : null;
	}

	/// <summary>
	/// Wraps an existing native object at the given pointer; the base class keeps the pointer.
	/// </summary>
	public GPUICrowdAPI(IntPtr pointer) : base(pointer)
	{
	}
}
