/*
 * Drives the crowd proxies the way mod code calls them, while each test registers native bodies as
 * lambdas keyed by token, builds proxies, and then checks what the proxies pass in and what they
 * hand back. New and Pooled both go through Il2CppObjectPool, so a pointer that a body receives
 * maps back to the very proxy the test holds, which is what lets Assert.Same succeed. Box wraps an
 * unmanaged value in a native object, the form a body returns for a value-typed result. Most
 * checks read state back through a second path, such as a new proxy on the same pointer or a
 * body's side effect, so that a value only cached in managed memory would fail.
 */
using System;
using GPUInstancer.CrowdAnimations;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Unity.Collections;
using UnityEngine;
using Xunit;

namespace GPUInstancer.Tests
{
    /// <summary>
    /// Calls the crowd proxies as mod code does, while the test plays the game runtime's part: it
    /// gives the native bodies for the tokens that the proxies invoke.
    /// </summary>
    public unsafe class CrowdProxyTests
    {
        /// <summary>
        /// Allocates a native object of T's class and wraps it through the pool;
        /// Il2CppSystem.Object's constructor adds any proxy with a non-zero pointer to the pool, so
        /// a later Pooled&lt;T&gt; on that pointer gets this same instance.
        /// </summary>
        private static T New<T>() where T : Il2CppSystem.Object
        {
            return Il2CppObjectPool.Get<T>(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<T>.NativeClassPtr));
        }

        /// <summary>
        /// Boxes the value, passed by its address, into a native object of T's class; for example,
        /// Box(2.5f) is what a float-returning body hands back for the proxy to unwrap.
        /// </summary>
        private static IntPtr Box<T>(T value) where T : unmanaged
        {
            return IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<T>.NativeClassPtr, (IntPtr)(&value));
        }

        /// <summary>
        /// Gives the pooled proxy when the one for this pointer is a T, and otherwise a new T
        /// around the pointer; bodies use it to turn their self and argument pointers back into
        /// managed objects.
        /// </summary>
        private static T Pooled<T>(IntPtr pointer)
        {
            return Il2CppObjectPool.Get<T>(pointer);
        }

        [Fact]
        public void CrowdApiPassesArgumentsInNativeOrderAndUnwrapsResults()
        {
            GPUICrowdPrefab prefab = New<GPUICrowdPrefab>();
            GPUICrowdManager manager = New<GPUICrowdManager>();
            GPUICrowdPrototype prototype = New<GPUICrowdPrototype>();
            AnimationClip clip = new AnimationClip();
            float speedSeen = 0;
            // Answers 2.5 only when argument 0 is the prefab and argument 1 the clip, so swapped
            // arguments make the first assert see -1.
            IL2CPP.RegisterMethodBody(100663378, (self, args) => Box(args[0] == prefab.Pointer && args[1] == clip.Pointer ? 2.5f : -1f));
            // Reads index 1 of the float array that arrives as the third argument, so speedSeen
            // becomes 1.5 only if the speeds are passed in that position.
            IL2CPP.RegisterMethodBody(100663381, (self, args) => { speedSeen = Pooled<Il2CppStructArray<float>>(args[2])[1]; return IntPtr.Zero; });
            // Checks that the GameObject arrives second with its name intact, and answers with the
            // prototype's pointer, which the proxy must map back through the pool to the same
            // prototype instance.
            IL2CPP.RegisterMethodBody(100663385, (self, args) => args[0] == manager.Pointer && Pooled<GameObject>(args[1]).name == "Crowd" ? prototype.Pointer : IntPtr.Zero);

            Assert.Equal(2.5f, GPUICrowdAPI.GetAnimationTime(prefab, clip));
            GPUICrowdAPI.SetAnimationSpeedsForPrototype(manager, prototype, new Il2CppStructArray<float>(new[] { 1f, 1.5f }));
            Assert.Equal(1.5f, speedSeen);
            Assert.Same(prototype, GPUICrowdAPI.DefineGameObjectAsCrowdPrototypeAtRuntime(manager, new GameObject("Crowd"), New<GPUICrowdAnimationData>()));
        }

        [Fact]
        public void CrowdAnimatorRunsNativeConstructorAndReadsItsFields()
        {
            // Nothing else sets transitionIndex to -1, so the first assert shows that creating the
            // animator in managed code invoked this native body.
            IL2CPP.RegisterMethodBody(100663389, (self, args) => { Pooled<GPUICrowdAnimator>(self).transitionIndex = -1; return IntPtr.Zero; });
            // isInTransition is answered natively from whether transition is null: false before a
            // transition is assigned, true after.
            IL2CPP.RegisterMethodBody(100663388, (self, args) => Box(Pooled<GPUICrowdAnimator>(self).transition != null));
            // Returns element 1 whatever clip is asked for, which is why the test array puts the
            // tested data after a default entry.
            IL2CPP.RegisterMethodBody(100663409, (self, args) => Box(Pooled<GPUICrowdAnimator>(self).newAnimationClipData[1]));

            GPUICrowdAnimator animator = new GPUICrowdAnimator();
            Assert.Equal(-1, animator.transitionIndex);
            Assert.False(animator.isInTransition);

            animator.transition = new GPUICrowdTransition(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<GPUICrowdTransition>.NativeClassPtr));
            animator.currentClipStartTimes = new Vector4(1, 2, 3, 4);
            // Each field gets a distinct value, so any field that is misread or shifted on the way
            // through the boxed struct breaks the equality below.
            GPUIAnimationClipData clipData = new GPUIAnimationClipData { clipIndex = 2, clipStartFrame = 30, clipFrameCount = 60, hasRootMotion = 1, length = 2.5f, isLoopDisabled = 0, isClipLooping = 1 };
            animator.newAnimationClipData = new Il2CppStructArray<GPUIAnimationClipData>(new[] { default, clipData });

            Assert.True(animator.isInTransition);
            Assert.Equal(new Vector4(1, 2, 3, 4), animator.currentClipStartTimes);
            // newClipStartTimes was never written, so the test expects the zero vector.
            Assert.Equal(new Vector4(), animator.newClipStartTimes);
            Assert.Equal(clipData, animator.GetClipData(New<GPUICrowdRuntimeData>(), new AnimationClip()));
        }

        [Fact]
        public void TransitionAndMecanimAnimatorKeepTheirNativeState()
        {
            // endWeights is written only by this body, so reading back (1, 0, 0, 0) shows that
            // creating the transition invoked it.
            IL2CPP.RegisterMethodBody(100663457, (self, args) => { Pooled<GPUICrowdTransition>(self).endWeights = new Vector4(1, 0, 0, 0); return IntPtr.Zero; });
            // Returns null and changes nothing; it only has to exist for a call the test makes.
            IL2CPP.RegisterMethodBody(100663414, (self, args) => IntPtr.Zero);
            GPUICrowdTransition transition = new GPUICrowdTransition();
            GPUIMecanimAnimator animator = new GPUIMecanimAnimator();
            GPUIAnimatorState state = new GPUIAnimatorState(IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("GPUInstancer.CrowdAnimations.dll", "GPUInstancer.CrowdAnimations", "GPUIAnimatorState")));

            transition.totalTime = 0.25f;
            transition.endActiveClipCount = 2;
            animator.animatorState = state;

            Assert.Equal(new Vector4(1, 0, 0, 0), transition.endWeights);
            // A second proxy made on the same pointer still sees 0.25, so totalTime must be stored
            // behind the pointer and not in the first proxy.
            Assert.Equal(0.25f, new GPUICrowdTransition(transition.Pointer).totalTime);
            Assert.Equal(2, transition.endActiveClipCount);
            Assert.Same(state, animator.animatorState);
            // Setting null must store a null pointer, and reading it must then give null rather
            // than a proxy around a zero pointer.
            animator.animatorState = null;
            Assert.Null(animator.animatorState);
        }

        [Fact]
        public void UtilityFindsDeepChildAndAnswersThePrototypePredicate()
        {
            // Plays the native search: it receives the root Transform and the name as a native
            // string, and returns the match's pointer or zero.
            IL2CPP.RegisterMethodBody(100663450, (self, args) => FindDeep(Pooled<Transform>(args[0]), IL2CPP.Il2CppStringToManaged(args[1])));
            IL2CPP.RegisterMethodBody(100663451, (self, args) => IntPtr.Zero);
            // True only once go is set and the prototype argument is non-null, so the same
            // predicate call turns from false to true after go is assigned.
            IL2CPP.RegisterMethodBody(100663452, (self, args) => Box(Pooled<GPUICrowdUtility.__c__DisplayClass5_0>(self).go != null && args[0] != IntPtr.Zero));
            GameObject root = new GameObject("Root");
            GameObject hand = new GameObject("Hand");
            GameObject arm = new GameObject("Arm");
            // Builds Root > Arm > Hand, so Hand is a grandchild, which a search of direct children
            // alone would miss.
            arm.transform.SetParent(root.transform);
            hand.transform.SetParent(arm.transform);

            Assert.Same(hand.transform, root.transform.FindDeepChild("Hand"));
            // FindDeep gives IntPtr.Zero for a name absent from the tree, and the proxy must turn
            // that into null.
            Assert.Null(root.transform.FindDeepChild("Foot"));

            GPUICrowdUtility.__c__DisplayClass5_0 display = new GPUICrowdUtility.__c__DisplayClass5_0();
            Assert.False(display._SetCrowdPrefabPrototypes_b__0(new GPUInstancerPrefabPrototype()));
            display.go = root;
            Assert.Same(root, display.go);
            Assert.True(display._SetCrowdPrefabPrototypes_b__0(new GPUInstancerPrefabPrototype()));
        }

        /// <summary>
        /// Depth first in child order: each child is checked by name and, if it does not match,
        /// searched in full before its next sibling; for Foot under Root &gt; Arm &gt; Hand every
        /// level returns IntPtr.Zero.
        /// </summary>
        private static IntPtr FindDeep(Transform parent, string name)
        {
            foreach (Transform child in parent)
            {
                IntPtr found = child.name == name ? child.Pointer : FindDeep(child, name);
                if (found != IntPtr.Zero)
                    return found;
            }
            return IntPtr.Zero;
        }

        [Fact]
        public void AnimationEventConstructorAndFieldsRoundTrip()
        {
            // Stores both constructor arguments into the event's fields, so the reads through a
            // second proxy below show that they arrived in order.
            IL2CPP.RegisterMethodBody(100663459, (self, args) =>
            {
                GPUIAnimationEvent animationEvent = Pooled<GPUIAnimationEvent>(self);
                animationEvent.prototype = Pooled<GPUICrowdPrototype>(args[0]);
                animationEvent.animationClip = Pooled<AnimationClip>(args[1]);
                return IntPtr.Zero;
            });
            GPUICrowdPrototype prototype = New<GPUICrowdPrototype>();
            AnimationClip clip = new AnimationClip();

            GPUIAnimationEvent created = new GPUIAnimationEvent(prototype, clip);
            created.eventFrame = 12;
            created.floatParam = 0.5f;
            created.intParam = 7;
            created.stringParam = "Step";

            // A fresh proxy on the same pointer, so each read below goes through the pointer and
            // not through fields cached in created.
            GPUIAnimationEvent read = new GPUIAnimationEvent(created.Pointer);
            Assert.Same(prototype, read.prototype);
            Assert.Same(clip, read.animationClip);
            // Compared as one tuple, so all four fields, the string included, are checked in a
            // single assert.
            Assert.Equal((12, 0.5f, 7, "Step"), (read.eventFrame, read.floatParam, read.intParam, read.stringParam));
        }

        [Fact]
        public void ComponentProxiesRunTheirNativeMessages()
        {
            // Each body appends its own name, so the final string records both which native
            // messages ran and in what order.
            string calls = "";
            IL2CPP.RegisterMethodBody(100663517, (self, args) => { calls += "ctor "; return IntPtr.Zero; });
            IL2CPP.RegisterMethodBody(100663513, (self, args) => { calls += "Awake "; return IntPtr.Zero; });
            IL2CPP.RegisterMethodBody(100663514, (self, args) => { calls += "OnEnable "; return IntPtr.Zero; });
            IL2CPP.RegisterMethodBody(100663515, (self, args) => { calls += "OnDisable"; return IntPtr.Zero; });
            GameObject crowd = new GameObject("Crowd");

            // Adding to an active object runs the handler's constructor and then Awake and
            // OnEnable at once; SetActive(false) then adds OnDisable, giving the expected
            // sequence.
            GPUICrowdOptionalRendererHandler handler = crowd.AddComponent<GPUICrowdOptionalRendererHandler>();
            handler._crowPrefab = New<GPUICrowdPrefab>();
            crowd.SetActive(false);

            Assert.Equal("ctor Awake OnEnable OnDisable", calls);
            // The field assigned after activation keeps its value across deactivation.
            Assert.NotNull(handler._crowPrefab);

            IL2CPP.RegisterMethodBody(100663304, (self, args) => IntPtr.Zero);
            // Answers with a new enumerator object's pointer, which the test reads back from
            // animateCookies() and wraps through the pool.
            IL2CPP.RegisterMethodBody(100663303, (self, args) => New<WaterCausticsCookieSwapper._animateCookies_d__5>().Pointer);
            // Plays MoveNext: it yields cookies[state] and advances state, answering true while
            // cookies remain; with two cookies the first call gives true with state 1, and the
            // second gives false with state 2.
            IL2CPP.RegisterMethodBody(100663307, (self, args) =>
            {
                var routine = Pooled<WaterCausticsCookieSwapper._animateCookies_d__5>(self);
                routine.__2__current = routine.__4__this.cookies[routine.__1__state];
                return Box(++routine.__1__state < routine.__4__this.cookies.Length);
            });
            WaterCausticsCookieSwapper swapper = new WaterCausticsCookieSwapper();
            Texture cookie = new Texture(IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "Texture")));
            swapper.cookies = new Il2CppReferenceArray<Texture>(new[] { cookie, cookie });
            var enumerator = Pooled<WaterCausticsCookieSwapper._animateCookies_d__5>(swapper.animateCookies().Pointer);
            // Set by hand because the body above leaves it unset, and MoveNext reads the cookies
            // through it.
            enumerator.__4__this = swapper;

            Assert.True(enumerator.MoveNext());
            Assert.False(enumerator.MoveNext());
            // Both array slots hold the same texture, so current after the last step is that
            // texture's pointer.
            Assert.Equal(cookie.Pointer, enumerator.__2__current.Pointer);
        }

        [Fact]
        public void JobProxiesReadBackTheNativeArraysStored()
        {
            ApplyBoneUpdatesJob job = new ApplyBoneUpdatesJob();
            NativeArray<Vector4> stored = new NativeArray<Vector4>(new[] { new Vector4(1, 2, 3, 4), new Vector4(5, 6, 7, 8) });
            // Writes the NativeArray struct straight into the job's native memory at the field's
            // offset, so the proxy has to read the two elements back from there.
            IntPtr field = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ApplyBoneUpdatesJob>.NativeClassPtr, "animationData");
            *(NativeArray<Vector4>*)(job.Pointer + (int)IL2CPP.il2cpp_field_get_offset(field)) = stored;
            job.frameRate = 30;

            Assert.Equal(2, job.animationData.Length);
            Assert.Equal(new Vector4(5, 6, 7, 8), job.animationData[1]);
            // bindPoses was never written, so the test expects an empty array.
            Assert.Equal(0, job.bindPoses.Length);
            Assert.Equal(30, job.frameRate);

            // The initializer values go through the proxies' setters and must come back through
            // their getters.
            ApplyCrowdAnimatorRootMotionJob rootMotionJob = new ApplyCrowdAnimatorRootMotionJob { lerpAmount = 0.5f };
            ApplyBufferDataToTransformsJob transformsJob = new ApplyBufferDataToTransformsJob { instanceCount = 4 };
            Assert.Equal(0.5f, rootMotionJob.lerpAmount);
            Assert.Equal(0, rootMotionJob.rootMotions.Length);
            Assert.Equal(4, transformsJob.instanceCount);
        }

        [Fact]
        public void PlainTypesFollowTheirRules()
        {
            // A value of 2 makes IsPositionOnly false while 1 makes HasMotion true, so these flags
            // are not plain non-zero tests.
            Assert.True(new GPUIRootMotion { hasMotion = 1, isPositionOnly = 2 }.HasMotion());
            Assert.False(new GPUIRootMotion { hasMotion = 1, isPositionOnly = 2 }.IsPositionOnly());
            // Pins the struct at 28 bytes, so adding, removing or widening a field fails here
            // first.
            Assert.Equal(28, sizeof(GPUIAnimationClipData));

            GPUIBone bone = new GPUIBone();
            bone.AddChild(3);
            bone.AddChild(5);
            bone.RemoveChild(3);
            // Removing 3 leaves only 5.
            Assert.Equal(new[] { 5 }, bone.childBoneIndexes);
        }

        [Fact]
        public void NativeExceptionSurfacesBeforeTheResultIsRead()
        {
            // A throwing body: the proxy must raise Il2CppException carrying this message instead
            // of reading a result.
            IL2CPP.RegisterMethodBody(100663378, (self, args) => throw new InvalidOperationException("clip not found"));

            Il2CppException raised = Assert.Throws<Il2CppException>(() => GPUICrowdAPI.GetAnimationTime(New<GPUICrowdPrefab>(), new AnimationClip()));
            Assert.Contains("clip not found", raised.Message);
            // A null shader must end in Il2CppException as well.
            Assert.Throws<Il2CppException>(() => GPUICrowdUtility.IsShaderInstanced(null));
        }
    }
}
