/*
 * Exposes a native IL2CPP event object to managed code, letting callers read and write its fields
 * and create new instances. The static constructor resolves the native class, the field handles
 * and the constructor handles once, before any other member of the class can run. Each property
 * adds the field's runtime offset to the object's native address and reads or writes memory there.
 * Reference and string fields are stored through the garbage collector's write barrier, while int
 * and float fields are written directly. The public constructors allocate the native object first,
 * then run a native constructor through the runtime and rethrow any native exception in managed
 * code.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using System;
using UnityEngine;
using UnityEngine.Events;

namespace GPUInstancer.CrowdAnimations;

/// <summary>
/// Listeners added through the UnityEvent base receive a GPUICrowdPrefab, a float, an int and a
/// string, in that order.
/// </summary>
[Serializable]
public class GPUIAnimationEvent : UnityEvent<GPUICrowdPrefab, float, int, string>
{
	/// <summary>
	/// Holds a native field handle that is resolved once; the property accessors turn it into a
	/// byte offset on every access.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_prototype;

	private static readonly IntPtr NativeFieldInfoPtr_animationClip;

	private static readonly IntPtr NativeFieldInfoPtr_eventFrame;

	private static readonly IntPtr NativeFieldInfoPtr_floatParam;

	private static readonly IntPtr NativeFieldInfoPtr_intParam;

	private static readonly IntPtr NativeFieldInfoPtr_stringParam;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_GPUICrowdPrototype_AnimationClip_0;

	static GPUIAnimationEvent()
	{
		// The class pointer must be stored first, because every field and method lookup below
		// takes it as input; class init runs the native static initializer before any access.
		Il2CppClassPointerStore<GPUIAnimationEvent>.NativeClassPtr = IL2CPP.GetIl2CppClass("GPUInstancer.CrowdAnimations.dll", "GPUInstancer.CrowdAnimations", "GPUIAnimationEvent");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GPUIAnimationEvent>.NativeClassPtr);
		NativeFieldInfoPtr_prototype = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GPUIAnimationEvent>.NativeClassPtr, "prototype");
		NativeFieldInfoPtr_animationClip = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GPUIAnimationEvent>.NativeClassPtr, "animationClip");
		NativeFieldInfoPtr_eventFrame = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GPUIAnimationEvent>.NativeClassPtr, "eventFrame");
		NativeFieldInfoPtr_floatParam = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GPUIAnimationEvent>.NativeClassPtr, "floatParam");
		NativeFieldInfoPtr_intParam = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GPUIAnimationEvent>.NativeClassPtr, "intParam");
		NativeFieldInfoPtr_stringParam = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GPUIAnimationEvent>.NativeClassPtr, "stringParam");
		// Both native constructors are found by metadata token rather than by name.
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUIAnimationEvent>.NativeClassPtr, 100663458);
		NativeMethodInfoPtr__ctor_Public_Void_GPUICrowdPrototype_AnimationClip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GPUIAnimationEvent>.NativeClassPtr, 100663459);
	}

	public unsafe GPUICrowdPrototype prototype
	{
		get
		{
			// The field's address is the object's base address plus the field offset; for example,
			// an object at 0x1000 with offset 0x10 is read at 0x1010.
			IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_prototype);
			IntPtr value = *(IntPtr*)fieldPtr;
			// A zero native pointer becomes null; otherwise the pool supplies the managed wrapper
			// for that native object.
			return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<GPUICrowdPrototype>(value);
		}
		set
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Storing through the write barrier lets the native garbage collector see the new
			// reference; a null value stores a zero pointer.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_prototype), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe AnimationClip animationClip
	{
		get
		{
			IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_animationClip);
			IntPtr value = *(IntPtr*)fieldPtr;
			return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AnimationClip>(value);
		}
		set
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_animationClip), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe int eventFrame
	{
		get
		{
			// Value-type fields are read and written in place without a write barrier, since they
			// hold no object reference.
			return *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_eventFrame));
		}
		set
		{
			*(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_eventFrame)) = value;
		}
	}

	public unsafe float floatParam
	{
		get
		{
			return *(float*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_floatParam));
		}
		set
		{
			*(float*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_floatParam)) = value;
		}
	}

	public unsafe int intParam
	{
		get
		{
			return *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_intParam));
		}
		set
		{
			*(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_intParam)) = value;
		}
	}

	public unsafe string stringParam
	{
		get
		{
			// Every read builds a new managed string from the native one, so changing the returned
			// string does not change the field.
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_stringParam)));
		}
		set
		{
			IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The managed value is first copied into a new native string, and that pointer is then
			// stored through the barrier.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_stringParam), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3434303, XrefRangeEnd = 3434306, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe GPUIAnimationEvent()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<GPUIAnimationEvent>.NativeClassPtr))
	{
		// The parameterless native constructor takes no arguments, so a null argument array is
		// passed.
		IntPtr exceptionPtr = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exceptionPtr);
		Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3434306, XrefRangeEnd = 3434311, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe GPUIAnimationEvent(GPUICrowdPrototype prototype, AnimationClip animationClip)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<GPUIAnimationEvent>.NativeClassPtr))
	{
		// The argument slots must follow the native constructor's parameter order: prototype
		// first, then the clip.
		IntPtr* args = stackalloc IntPtr[2];
		args[0] = IL2CPP.Il2CppObjectBaseToPtr(prototype);
		args[1] = IL2CPP.Il2CppObjectBaseToPtr(animationClip);
		IntPtr exceptionPtr = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_GPUICrowdPrototype_AnimationClip_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exceptionPtr);
		// Turns a native exception reported by the call into a managed exception.
		Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
	}

	/// <summary>
	/// Wraps an existing native object without running any native constructor; the two constructors
	/// above pass a freshly allocated object through here before invoking their native constructor.
	/// </summary>
	public GPUIAnimationEvent(IntPtr pointer)
		: base(pointer)
	{
	}
}
