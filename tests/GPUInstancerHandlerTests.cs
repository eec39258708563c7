/*
 * Tests for GPUInstancerHandler that build a handler with rock prefab children and a grass detail
 * list, then check what reaches the prefab managers when the handler is enabled, disabled,
 * deactivated or told to remove a prefab. Each test makes its managers through the fixture first,
 * builds the handler inactive with Handler, and only then switches it on. Manager contents are
 * read straight from instanceMatrices, with Drawn hiding the empty slots of the detail buffer. Two
 * more tests run the ground snapping and negative-scale cleanup tools and read their counts from
 * the captured console log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace GPUInstancer.Tests
{
    public class GPUInstancerHandlerTests : SceneFixture
    {
        /// <summary>
        /// Shared prototypes used as keys into instanceMatrices; rock is given to every child
        /// prefab and grass to the single detail descriptor.
        /// </summary>
        private readonly GPUInstancerPrefabPrototype rock = new GPUInstancerPrefabPrototype();
        private readonly GPUInstancerPrefabPrototype grass = new GPUInstancerPrefabPrototype();

        /// <summary>
        /// Builds an inactive root with one rock child per position, each carrying a Renderer, then
        /// adds the handler and gives it two grass instances at (1,0,1) and (2,0,2). With no
        /// positions it yields a handler holding only the grass.
        /// </summary>
        private GPUInstancerHandler Handler(params Vector3[] prefabPositions)
        {
            GameObject handlerObject = Root("Handler");
            // Kept inactive so the handler is added and given its instances before any test
            // activates it; tests that need registration call SetActive(true) themselves.
            handlerObject.SetActive(false);

            for (int i = 0; i < prefabPositions.Length; i++)
            {
                GameObject child = Child(handlerObject, "Rock " + i, prefabPositions[i]);
                child.AddComponent<GPUInstancerPrefab>().prefabPrototype = rock;
                child.AddComponent<Renderer>();
            }

            GPUInstancerHandler handler = handlerObject.AddComponent<GPUInstancerHandler>();
            handler.SetNonObjectInstances(new List<DetailDescriptor> { new DetailDescriptor(grass, new List<Matrix4x4> { At(1f, 0f, 1f), At(2f, 0f, 2f) }) });
            return handler;
        }

        private static GPUInstancerPrefab Prefab(GPUInstancerHandler handler, int index)
        {
            // Includes inactive children, so an index still finds a prefab after its object has
            // been switched off; the index follows the order in which the children were added.
            return handler.gameObject.GetComponentsInChildren<GPUInstancerPrefab>(true)[index];
        }

        private static Matrix4x4[] Drawn(GPUInstancerPrefabManager manager, GPUInstancerPrototype prototype)
        {
            // The detail buffer holds zero matrices in empty and freed slots, so those are dropped
            // to compare only the placed instances.
            return manager.instanceMatrices[prototype].Where(x => x != Matrix4x4.zero).ToArray();
        }

        [Fact]
        public void EnablingRegistersChildPrefabsWithPropManagerAndNonObjectInstancesWithDetailManager()
        {
            GPUInstancerPrefabManager props = Manager("Prop Manager");
            GPUInstancerPrefabManager details = Manager("Detail Manager", withProxy: true);
            GPUInstancerHandler handler = Handler(new Vector3(1f, 0f, 0f), new Vector3(2f, 0f, 0f));
            // Child 1 is switched off first, yet both positions are expected below, so
            // registration is expected to cover inactive children too.
            Prefab(handler, 1).gameObject.SetActive(false);

            handler.gameObject.SetActive(true);

            Assert.Equal(new[] { At(1f, 0f, 0f), At(2f, 0f, 0f) }, props.instanceMatrices[rock]);
            Assert.Equal(new[] { At(1f, 0f, 1f), At(2f, 0f, 2f) }, Drawn(details, grass));
            // Registered prefabs are expected to have their own renderers turned off.
            Assert.False(Prefab(handler, 0).GetComponent<Renderer>().enabled);
        }

        [Fact]
        public void DetailManagerWithoutProxyLogsTheErrorAndPrefabsStillRegister()
        {
            GPUInstancerPrefabManager props = Manager("Prop Manager");
            GPUInstancerPrefabManager details = Manager("Detail Manager");
            GPUInstancerHandler handler = Handler(new Vector3(1f, 0f, 0f));

            handler.gameObject.SetActive(true);

            // This manager lacks the proxy component, so the grass must not arrive and the error
            // is expected in the captured log instead.
            Assert.Contains("does not have a GPUInstancerNonObjectProxy", log.ToString());
            Assert.Equal(new[] { At(1f, 0f, 0f) }, props.instanceMatrices[rock]);
            Assert.Empty(details.instanceMatrices);
        }

        [Fact]
        public void DisablingUnregistersEverythingFromBothManagers()
        {
            GPUInstancerPrefabManager props = Manager("Prop Manager");
            GPUInstancerPrefabManager details = Manager("Detail Manager", withProxy: true);
            GPUInstancerHandler handler = Handler(new Vector3(1f, 0f, 0f), new Vector3(2f, 0f, 0f));
            handler.gameObject.SetActive(true);

            // Only the component is disabled here, while the object stays active.
            handler.enabled = false;

            Assert.Empty(props.instanceMatrices);
            Assert.Empty(Drawn(details, grass));
        }

        [Fact]
        public void DeactivatingTheObjectUnregistersEverythingAndReactivatingRegistersItAgain()
        {
            GPUInstancerPrefabManager props = Manager("Prop Manager");
            GPUInstancerPrefabManager details = Manager("Detail Manager", withProxy: true);
            GPUInstancerHandler handler = Handler(new Vector3(1f, 0f, 0f));
            handler.gameObject.SetActive(true);

            handler.gameObject.SetActive(false);
            Assert.Empty(props.instanceMatrices);
            Assert.Empty(Drawn(details, grass));

            // Reactivation must bring back the same rock and grass entries, with no duplicates
            // left from the earlier registration.
            handler.gameObject.SetActive(true);
            Assert.Equal(new[] { At(1f, 0f, 0f) }, props.instanceMatrices[rock]);
            Assert.Equal(new[] { At(1f, 0f, 1f), At(2f, 0f, 2f) }, Drawn(details, grass));
        }

        [Fact]
        public async Task RegistrationThatThrowsWithoutAPropManagerDoesNotStallLaterHandlers()
        {
            // No manager exists yet, so this registration is expected to throw and only be logged.
            Handler(new Vector3(1f, 0f, 0f)).gameObject.SetActive(true);
            Assert.Contains("NullReferenceException", log.ToString());

            GPUInstancerPrefabManager props = Manager("Prop Manager");
            GPUInstancerHandler handler = Handler(new Vector3(2f, 0f, 0f));

            // Runs on a worker with a ten second limit, so a registration left waiting by the
            // earlier failure shows up as a TimeoutException rather than a hung run.
            await Task.Run(() => handler.gameObject.SetActive(true)).WaitAsync(TimeSpan.FromSeconds(10));
            Assert.Equal(new[] { At(2f, 0f, 0f) }, props.instanceMatrices[rock]);
        }

        [Fact]
        public void RemovePrefabTakesOneInstanceOutAndSwitchesItsRenderersOnWhenAsked()
        {
            GPUInstancerPrefabManager props = Manager("Prop Manager");
            GPUInstancerHandler handler = Handler(new Vector3(1f, 0f, 0f), new Vector3(2f, 0f, 0f), new Vector3(3f, 0f, 0f));
            handler.gameObject.SetActive(true);
            GPUInstancerPrefab first = Prefab(handler, 0);
            GPUInstancerPrefab second = Prefab(handler, 1);

            // With true the removed prefab's renderer is switched back on; without it the renderer
            // stays off, as the asserts below check.
            handler.RemovePrefab(first, true);
            handler.RemovePrefab(second);

            Assert.Equal(new[] { At(3f, 0f, 0f) }, props.instanceMatrices[rock]);
            Assert.True(first.GetComponent<Renderer>().enabled);
            Assert.False(second.GetComponent<Renderer>().enabled);
        }

        [Fact]
        public void NonObjectStickToGroundSnapsNearTerrainDeletesOverOtherCollidersAndCountsBoth()
        {
            // A fresh active scene named Island is made so the roots created next land in it and
            // the log lines carry that name.
            SceneManager.SetActiveScene(SceneManager.CreateScene("Island"));
            GameObject ground = Root("Ground");
            // Terrain of 100 by 10 by 100 at the origin, with a box collider crate at (50,0.5,50).
            ground.AddComponent<TerrainCollider>().terrainData = new TerrainData { size = new Vector3(100f, 10f, 100f) };
            Child(ground, "Crate", new Vector3(50f, 0.5f, 50f)).AddComponent<BoxCollider>();
            GPUInstancerHandler handler = Handler();
            List<Matrix4x4> instances = handler.nonObjectInstances[0].instances;
            instances.Clear();
            // Six cases: (10,2,10) and (40,-4,40) are expected to move to height 0 and make up the
            // 2 fixed; (50,1.5,50) sits over the crate and is the 1 deleted; (20,0.2,20),
            // (30,6,30) and (200,0,200), which lies outside the terrain, are expected to stay
            // unchanged.
            instances.AddRange(new[] { At(10f, 2f, 10f), At(20f, 0.2f, 20f), At(40f, -4f, 40f), At(50f, 1.5f, 50f), At(200f, 0f, 200f), At(30f, 6f, 30f) });

            handler.NonObjectStickToGround();

            Assert.Equal(new[] { At(10f, 0f, 10f), At(20f, 0.2f, 20f), At(40f, 0f, 40f), At(200f, 0f, 200f), At(30f, 6f, 30f) }, instances);
            Assert.Contains("Island - Fixed 2 instances", log.ToString());
            Assert.Contains("Island - Deleted 1 instances", log.ToString());
        }

        [Fact]
        public void CleanupScalingMakesNegativeScalesOfPrefabChildrenPositive()
        {
            GPUInstancerHandler handler = Handler(new Vector3(1f, 0f, 0f), new Vector3(2f, 0f, 0f));
            Prefab(handler, 0).transform.localScale = new Vector3(-1f, 2f, -3f);
            // A child without GPUInstancerPrefab whose negative scale must be left alone; being
            // added last, it is read back with Last below.
            Child(handler.gameObject, "Plain", Vector3.up).transform.localScale = new Vector3(-1f, 1f, 1f);

            handler.CleanupScaling();

            Assert.Equal(new Vector3(1f, 2f, 3f), Prefab(handler, 0).transform.localScale);
            Assert.Equal(new Vector3(-1f, 1f, 1f), handler.transform.Cast<Transform>().Last().localScale);
            // The log is expected to name the fixed object and give a count of 1, since only Rock
            // 0 had a negative scale.
            Assert.Contains("Rock 0", log.ToString());
            Assert.Contains("Fixed 1 negative scaling instances", log.ToString());
        }
    }
}
