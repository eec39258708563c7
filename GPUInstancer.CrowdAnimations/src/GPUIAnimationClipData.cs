/*
 * A blittable struct holding one native animation clip record, with each field pinned at a fixed
 * byte offset so that managed and native copies share the same memory layout. A static constructor
 * runs once, before the type is first used. It resolves the native class, forces that class to
 * initialize, and then caches handles to each of the seven native fields and to three native
 * methods that return booleans.
 */
using System;
using System.Runtime.InteropServices;
namespace GPUInstancer.CrowdAnimations
	{

	/// <summary>
	/// Six ints and one float, each 4 bytes wide, fill offsets 0, 4, 8 and so on up to 24, giving
	/// 28 bytes in all. A managed copy lines up with native memory only while these offsets, types
	/// and order agree with the native struct.
	/// </summary>
	[StructLayout(LayoutKind.Explicit)]
	[Serializable]
	public struct GPUIAnimationClipData 
		{
		#region Fields
		private static readonly System.IntPtr NativeFieldInfoPtr_clipIndex;
		[FieldOffset(0)] public int clipIndex;
		private static readonly System.IntPtr NativeFieldInfoPtr_clipStartFrame;
		[FieldOffset(4)] public int clipStartFrame;
		private static readonly System.IntPtr NativeFieldInfoPtr_clipFrameCount;
		[FieldOffset(8)] public int clipFrameCount;
		private static readonly System.IntPtr NativeFieldInfoPtr_hasRootMotion;
		/// <summary>
		/// The flag is stored as an int rather than a bool, which keeps every slot 4 bytes wide and
		/// the offsets evenly spaced.
		/// </summary>
		[FieldOffset(12)] public int hasRootMotion;
		private static readonly System.IntPtr NativeFieldInfoPtr_length;
		[FieldOffset(16)] public float length;
		private static readonly System.IntPtr NativeFieldInfoPtr_isLoopDisabled;
		[FieldOffset(20)] public int isLoopDisabled;
		private static readonly System.IntPtr NativeFieldInfoPtr_isClipLooping;
		[FieldOffset(24)] public int isClipLooping;
		#endregion
		#region Method Information Pointer Fields
		private static readonly System.IntPtr NativeMethodInfoPtr_HasRootMotion_Public_Boolean_0;
		private static readonly System.IntPtr NativeMethodInfoPtr_IsLoopDisabled_Public_Boolean_0;
		private static readonly System.IntPtr NativeMethodInfoPtr_IsClipLooping_Public_Boolean_0;
		#endregion
		static GPUIAnimationClipData()
			{
			// The class pointer has to be stored first, because every later field and method
			// lookup takes it as input.
			Il2CppInterop.Runtime.Il2CppClassPointerStore<GPUIAnimationClipData>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("GPUInstancer.CrowdAnimations.dll", "GPUInstancer.CrowdAnimations", "GPUIAnimationClipData");
			// Runs the native class initializer before any field or method handle is fetched.
			Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<GPUIAnimationClipData>.NativeClassPtr);
			// Fields are resolved by their native names, so each string must match the native
			// field name exactly.
			NativeFieldInfoPtr_clipIndex = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<GPUIAnimationClipData>.NativeClassPtr, "clipIndex");
			NativeFieldInfoPtr_clipStartFrame = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<GPUIAnimationClipData>.NativeClassPtr, "clipStartFrame");
			NativeFieldInfoPtr_clipFrameCount = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<GPUIAnimationClipData>.NativeClassPtr, "clipFrameCount");
			NativeFieldInfoPtr_hasRootMotion = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<GPUIAnimationClipData>.NativeClassPtr, "hasRootMotion");
			NativeFieldInfoPtr_length = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<GPUIAnimationClipData>.NativeClassPtr, "length");
			NativeFieldInfoPtr_isLoopDisabled = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<GPUIAnimationClipData>.NativeClassPtr, "isLoopDisabled");
			NativeFieldInfoPtr_isClipLooping = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<GPUIAnimationClipData>.NativeClassPtr, "isClipLooping");
			// Methods are resolved by metadata token rather than by name, and the three tokens
			// used here are consecutive.
			NativeMethodInfoPtr_HasRootMotion_Public_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<GPUIAnimationClipData>.NativeClassPtr, 100663426);
			NativeMethodInfoPtr_IsLoopDisabled_Public_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<GPUIAnimationClipData>.NativeClassPtr, 100663427);
			NativeMethodInfoPtr_IsClipLooping_Public_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<GPUIAnimationClipData>.NativeClassPtr, 100663428);
			}
		}
	}
