/*
 * Lets managed code drive a crowd component that lives in the native runtime. The static
 * constructor resolves the native class once, along with handles for one field and five methods.
 * Every other member depends on those handles. The `_crowPrefab` property reads and writes the
 * native field directly at its offset. Each method forwards its call to the native method through
 * a runtime invoke, then rethrows any native exception as a managed one.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

namespace GPUInstancer.CrowdAnimations;

/// <summary>
/// A wrapper around a native object. The managed instance holds only a pointer, and all state stays
/// on the native side.
/// </summary>
public class GPUICrowdOptionalRendererHandler : MonoBehaviour
{
	/// <summary>
	/// Field handle for `_crowPrefab`. It is used only to look up the field's byte offset inside
	/// the native object.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__crowPrefab;

	/// <summary>
	/// Method handles like this one are set once in the static constructor and passed to
	/// `il2cpp_runtime_invoke`.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_Awake_Private_Void_0;

	private static readonly nint NativeMethodInfoPtr_OnEnable_Private_Void_0;

	private static readonly nint NativeMethodInfoPtr_OnDisable_Private_Void_0;

	private static readonly nint NativeMethodInfoPtr_SetupOptionalRenderer_Internal_Void_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe GPUICrowdPrefab _crowPrefab
	{
		get
		{
			// The field address is the native object pointer plus the offset the runtime reports
			// for `_crowPrefab`.
			nint field = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__crowPrefab);
			nint value = *(IntPtr*)field;
			// A zero pointer means no prefab is assigned. Any other value is wrapped through
			// `Il2CppObjectPool` rather than by constructing a new wrapper here.
			return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<GPUICrowdPrefab>(value);
		}
		set
		{
			nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores through the GC write barrier instead of a raw pointer write, so the collector
			// learns about the new reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__crowPrefab), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3435898, XrefRangeEnd = 3435902, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Awake()
	{
		// The result is discarded. The same conversion is repeated as an argument on the next
		// line.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exception;
		// The null argument list matches the parameterless native method. `exception` receives a
		// pointer to any exception the native code raised.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Awake_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
		// If `exception` is non-zero, this rethrows the native exception on the managed side.
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3435902, XrefRangeEnd = 3435903, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void OnEnable()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exception;
		// Runs the native enable logic with the same invoke-then-check pattern as `Awake`.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnEnable_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3435903, XrefRangeEnd = 3435905, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void OnDisable()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exception;
		// Runs the native disable logic. Any native exception surfaces from the following line.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnDisable_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3435905, XrefRangeEnd = 3435906, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void SetupOptionalRenderer()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exception;
		// Forwards to the native `SetupOptionalRenderer`, which takes no arguments.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetupOptionalRenderer_Internal_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(61)]
	[CachedScanResults(RefRangeStart = 6112, RefRangeEnd = 6173, XrefRangeStart = 6112, XrefRangeEnd = 6173, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe GPUICrowdOptionalRendererHandler()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<GPUICrowdOptionalRendererHandler>.NativeClassPtr))
	{
		nint exception;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	static GPUICrowdOptionalRendererHandler()
	{
		// The class pointer must be resolved before any of the field or method lookups below,
		// because they all take it as input.
		Il2CppClassPointerStore<GPUICrowdOptionalRendererHandler>.NativeClassPtr = IL2CPP.GetIl2CppClass("GPUInstancer.CrowdAnimations.dll", "GPUInstancer.CrowdAnimations", "GPUICrowdOptionalRendererHandler");
		// Runs the native class's static initialisation before its members are used.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GPUICrowdOptionalRendererHandler>.NativeClassPtr);
		NativeFieldInfoPtr__crowPrefab = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GPUICrowdOptionalRendererHandler>.NativeClassPtr, "_crowPrefab");
		// Methods are located by metadata token rather than by name.
		NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdOptionalRendererHandler>.NativeClassPtr, 100663513);
		NativeMethodInfoPtr_OnEnable_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdOptionalRendererHandler>.NativeClassPtr, 100663514);
		NativeMethodInfoPtr_OnDisable_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdOptionalRendererHandler>.NativeClassPtr, 100663515);
		NativeMethodInfoPtr_SetupOptionalRenderer_Internal_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdOptionalRendererHandler>.NativeClassPtr, 100663516);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUICrowdOptionalRendererHandler>.NativeClassPtr, 100663517);
	}

	/// <summary>
	/// Wraps an existing native object without running the native constructor. The parameterless
	/// constructor chains here after allocating.
	/// </summary>
	public GPUICrowdOptionalRendererHandler(nint pointer)
		: base(pointer)
	{
	}
}
