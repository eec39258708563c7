/*
 * Exposes a native scene component to managed code as a wrapper object, so each method call and
 * field access reaches into the native runtime instead of running managed logic. The static
 * constructors resolve the native classes, field handles and method handles once, and every later
 * member depends on those handles. Methods pass the wrapped object pointer to
 * il2cpp_runtime_invoke and rethrow any native exception. Properties read or write memory at the
 * object's address plus a field offset. The nested type wraps a native object that holds a state
 * number, a current value and a reference to a swapper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

/// <summary>
/// Wraps a native object by pointer and declares no backing fields of its own, so every property
/// reads and writes the native object's memory directly.
/// </summary>
public class WaterCausticsCookieSwapper : MonoBehaviour
{
    /// <summary>
    /// Field handles resolved by name in the static constructor; each property passes one to
    /// il2cpp_field_get_offset to find where its value lives inside the native object.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_cookies;
    private static readonly nint NativeFieldInfoPtr_framesPerSecond;
    private static readonly nint NativeFieldInfoPtr_m_light;
    private static readonly nint NativeFieldInfoPtr_m_index;
    /// <summary>
    /// Method handles resolved in the static constructor and passed to il2cpp_runtime_invoke by
    /// Awake, animateCookies and the parameterless constructor.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_Awake_Private_Void_0;
    private static readonly nint NativeMethodInfoPtr_animateCookies_Private_IEnumerator_0;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    /// <summary>
    /// Runs once before the type is first used, so every handle below is set before any member
    /// reads it.
    /// </summary>
    static WaterCausticsCookieSwapper()
    {
        // Looks up the native class by assembly file name, empty namespace and type name, and
        // stores it where the generic class pointer store and il2cpp_object_new can reach it.
        Il2CppClassPointerStore<WaterCausticsCookieSwapper>.NativeClassPtr = IL2CPP.GetIl2CppClass("GPUInstancer.CrowdAnimations.dll", "", "WaterCausticsCookieSwapper");
        nint classPtr = Il2CppClassPointerStore<WaterCausticsCookieSwapper>.NativeClassPtr;
        // Initialises the native class's static state before its fields and methods are queried.
        IL2CPP.il2cpp_runtime_class_init(classPtr);
        // Field handles are found by their native names, which must match the native type's field
        // names exactly.
        NativeFieldInfoPtr_cookies = IL2CPP.GetIl2CppField(classPtr, "cookies");
        NativeFieldInfoPtr_framesPerSecond = IL2CPP.GetIl2CppField(classPtr, "framesPerSecond");
        NativeFieldInfoPtr_m_light = IL2CPP.GetIl2CppField(classPtr, "m_light");
        NativeFieldInfoPtr_m_index = IL2CPP.GetIl2CppField(classPtr, "m_index");
        // Method handles are found by fixed numeric tokens rather than by name, so each number
        // must belong to the matching native method.
        NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663302);
        NativeMethodInfoPtr_animateCookies_Private_IEnumerator_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663303);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663304);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3432192, XrefRangeEnd = 3432203, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void Awake()
    {
        // Converts this wrapper to its native pointer using the NotNull form, which rejects a
        // wrapper that has no native object.
        nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint exception;
        // Calls the native Awake with no arguments; any native exception comes back through the
        // out parameter instead of unwinding managed code.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Awake_Private_Void_0, self, null, out exception);
        // Rethrows a captured native exception as a managed one; when none was captured the call
        // simply returns.
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3432203, XrefRangeEnd = 3432208, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe Il2CppSystem.Collections.IEnumerator animateCookies()
    {
        nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint exception;
        // The native call returns an object pointer or zero.
        nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_animateCookies_Private_IEnumerator_0, self, null, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        // A zero result maps to null, and any other pointer is handed to Il2CppObjectPool, which
        // supplies the managed wrapper for that native object.
        return result == 0 ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.IEnumerator>(result);
    }

    /// <summary>
    /// Allocates a fresh native object through the chained constructor, then runs the native
    /// constructor body on it, because il2cpp_object_new only allocates and does not initialise.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3432208, XrefRangeEnd = 3432209, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe WaterCausticsCookieSwapper() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<WaterCausticsCookieSwapper>.NativeClassPtr))
    {
        nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint exception;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, self, null, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Wraps an existing native object without allocating one or running any native constructor.
    /// </summary>
    public WaterCausticsCookieSwapper(nint pointer) : base(pointer)
    {
    }
    
    /// <summary>
    /// Array of textures stored in the native object; reads and writes go straight to native memory
    /// at the field's offset.
    /// </summary>
    public unsafe Il2CppReferenceArray<Texture> cookies
    {
        get
        {
            // The field address is the object pointer plus the field offset, so an object at
            // 0x1000 with an offset of 0x18 puts the field at 0x1018. The offset is fetched on
            // every access rather than kept.
            nint field = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_cookies);
            nint value = *(nint*)field;
            // The slot holds a native array pointer; zero becomes null and anything else becomes a
            // managed wrapper.
            return value == 0 ? null : Il2CppObjectPool.Get<Il2CppReferenceArray<Texture>>(value);
        }
        set
        {
            nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Reference fields are written through il2cpp_gc_wbarrier_set_field so the garbage
            // collector records the new reference, which a plain pointer store would bypass. The
            // value goes through Il2CppObjectBaseToPtr, not the NotNull form used for the
            // instance.
            IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_cookies), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
    
    /// <summary>
    /// Float stored inline in the native object; as a value type it needs no wrapper and no write
    /// barrier.
    /// </summary>
    public unsafe float framesPerSecond
    {
        get
        {
            nint field = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_framesPerSecond);
            // Reinterprets the four bytes at the field address as a float.
            return *(float*)field;
        }
        set
        {
            // Writes the float straight into native memory with no range check, so any value,
            // including zero or a negative number, is stored as given.
            nint field = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_framesPerSecond);
            *(float*)field = value;
        }
    }

    /// <summary>
    /// Light reference held by the native object, read and written the same way as cookies.
    /// </summary>
    public unsafe Light m_light
    {
        get
        {
            nint field = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_light);
            nint value = *(nint*)field;
            return value == 0 ? null : Il2CppObjectPool.Get<Light>(value);
        }
        set
        {
            nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_light), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
    
    /// <summary>
    /// Integer stored inline in the native object; the setter writes any int with no bounds check
    /// against the length of cookies.
    /// </summary>
    public unsafe int m_index
    {
        get
        {
            nint field = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_index);
            return *(int*)field;
        }
        set
        {
            nint field = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_index);
            *(int*)field = value;
        }
    }

    /// <summary>
    /// Wraps a nested native type whose fields hold a state number, a current value and a reference
    /// to a swapper; its members forward to native methods in the same way as the outer type's.
    /// </summary>
    [ObfuscatedName("WaterCausticsCookieSwapper+<animateCookies>d__5")]
    public sealed class _animateCookies_d__5 : Il2CppSystem.Object
    {
        /// <summary>
        /// Field handles for the three stored values, resolved by name in the static constructor
        /// below.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr___1__state;
        private static readonly nint NativeFieldInfoPtr___2__current;
        private static readonly nint NativeFieldInfoPtr___4__this;
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Int32_0;
        private static readonly nint NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0;
        private static readonly nint NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;
        private static readonly nint NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0;
        private static readonly nint NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0;
        private static readonly nint NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0;

        /// <summary>
        /// Resolves the nested class from the outer class pointer, so it depends on the outer class
        /// having been resolved first.
        /// </summary>
        static _animateCookies_d__5()
        {
            Il2CppClassPointerStore<_animateCookies_d__5>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<WaterCausticsCookieSwapper>.NativeClassPtr, "<animateCookies>d__5");
            nint classPtr = Il2CppClassPointerStore<_animateCookies_d__5>.NativeClassPtr;
            IL2CPP.il2cpp_runtime_class_init(classPtr);
            NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(classPtr, "<>1__state");
            NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(classPtr, "<>2__current");
            NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(classPtr, "<>4__this");
            NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663305);
            NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663306);
            NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663307);
            NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663308);
            NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663309);
            NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663310);
        }

        /// <summary>
        /// Forwards disposal to the native method and rethrows any native exception as a managed
        /// one.
        /// </summary>
        [CallerCount(42369)]
        [CachedScanResults(RefRangeStart = 12391, RefRangeEnd = 54760, XrefRangeStart = 12391, XrefRangeEnd = 54760, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void System_IDisposable_Dispose()
        {
            nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint exception;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0, self, null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
        
        /// <summary>
        /// Calls the native MoveNext and hands its bool result back to managed code.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3432185, XrefRangeEnd = 3432186, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe bool MoveNext()
        {
            nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint exception;
            // il2cpp_runtime_invoke returns value-type results boxed, so the bool has to be
            // unboxed before it can be read.
            nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, self, null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return *(bool*)IL2CPP.il2cpp_object_unbox(result);
        }
        
        /// <summary>
        /// Current as seen through the generic enumerator interface; it calls a different native
        /// getter from the non-generic Current further down.
        /// </summary>
        public unsafe Il2CppSystem.Object System_Collections_Generic_IEnumerator_System_Object__Current
        {
            [CallerCount(17)]
            [CachedScanResults(RefRangeStart = 104013, RefRangeEnd = 104030, XrefRangeStart = 104013, XrefRangeEnd = 104030, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                nint exception;
                nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_Object__get_Current_Private_Virtual_Final_New_get_Object_0, self, null, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                // Null for a zero pointer, otherwise a pooled managed wrapper typed as a plain
                // object.
                return result == 0 ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(result);
            }
        }
        
        /// <summary>
        /// Forwards Reset to the native method; the effect on the stored state is decided in native
        /// code.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3432186, XrefRangeEnd = 3432192, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void System_Collections_IEnumerator_Reset()
        {
            nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint exception;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0, self, null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
        
        /// <summary>
        /// Current through the non-generic interface, with the same zero-to-null mapping as the
        /// generic form.
        /// </summary>
        public unsafe Il2CppSystem.Object System_Collections_IEnumerator_Current
        {
            [CallerCount(17)]
            [CachedScanResults(RefRangeStart = 104013, RefRangeEnd = 104030, XrefRangeStart = 104013, XrefRangeEnd = 104030, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                nint exception;
                nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0, self, null, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return result == 0 ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(result);
            }
        }

        /// <summary>
        /// Wraps an existing native instance by pointer without allocating or initialising
        /// anything.
        /// </summary>
        public _animateCookies_d__5(nint pointer) : base(pointer)
        {
        }
        
        /// <summary>
        /// Integer read and written directly in native memory; the setter accepts any int.
        /// </summary>
        public unsafe int __1__state
        {
            get
            {
                nint field = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state);
                return *(int*)field;
            }
            set
            {
                nint field = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state);
                *(int*)field = value;
            }
        }

        /// <summary>
        /// Object reference with the same null mapping and write barrier as the outer type's
        /// reference fields.
        /// </summary>
        public unsafe Il2CppSystem.Object __2__current
        {
            get
            {
                nint field = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current);
                nint value = *(nint*)field;
                return value == 0 ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(value);
            }
            set
            {
                nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Reference to a swapper instance, typed as the outer wrapper; reads go through
        /// Il2CppObjectPool like the other reference getters.
        /// </summary>
        public unsafe WaterCausticsCookieSwapper __4__this
        {
            get
            {
                nint field = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this);
                nint value = *(nint*)field;
                return value == 0 ? null : Il2CppObjectPool.Get<WaterCausticsCookieSwapper>(value);
            }
            set
            {
                nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Stored through the write barrier like every other reference field here, so the
                // collector sees the link to the swapper.
                IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
