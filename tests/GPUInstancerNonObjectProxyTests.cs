/*
 * Tests for how GPUInstancerNonObjectProxy places detail instances into slot buffers, each
 * starting from a detail manager whose proxy has bufferSize 4 and has been initialized against it.
 * A test registers or deregisters grass descriptors, then calls SetupRenders or UpdateRenders and
 * reads the manager's instanceMatrices to see where each matrix landed, which slots were zeroed
 * and how long the array grew. bufferDirty is checked to tell when a registration needs a full
 * setup rather than an update.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace GPUInstancer.Tests
{
    public class GPUInstancerNonObjectProxyTests : SceneFixture
    {
        private readonly GPUInstancerPrefabPrototype grass = new GPUInstancerPrefabPrototype();
        private readonly GPUInstancerPrefabManager manager;
        private readonly GPUInstancerNonObjectProxy proxy;

        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own manager and proxy.
        /// </summary>
        public GPUInstancerNonObjectProxyTests()
        {
            manager = Manager("Detail Manager", withProxy: true);
            proxy = manager.GetComponent<GPUInstancerNonObjectProxy>();
            proxy.bufferSize = 4;
            proxy.TryInitialize(manager);
        }

        /// <summary>
        /// Wraps the matrices in one grass descriptor; every call uses the same prototype key, so
        /// all of them fall into one buffer.
        /// </summary>
        private List<DetailDescriptor> Grass(params Matrix4x4[] instances)
        {
            return new List<DetailDescriptor> { new DetailDescriptor(grass, new List<Matrix4x4>(instances)) };
        }

        [Fact]
        public void BuffersAreSizedGrownAndFreeSlotsReusedWhileTheManagerFollows()
        {
            proxy.RegisterDetail(Grass(At(0f, 0f, 0f)));
            Assert.True(proxy.bufferDirty);
            proxy.SetupRenders();
            Assert.False(proxy.bufferDirty);
            // One instance with bufferSize 4 is expected to give an 8 slot array.
            Assert.Equal(8, manager.instanceMatrices[grass].Length);

            List<Matrix4x4> more = new List<Matrix4x4>();
            for (int i = 1; i <= 8; i++)
                more.Add(At(i, 0f, 0f));
            // Nine instances in all now exceed the 8 slots, so the buffer must grow; it is
            // expected at 10 slots with At(8) in slot 8, showing that instances fill slots in
            // registration order.
            proxy.RegisterDetail(Grass(more.ToArray()));
            Assert.True(proxy.bufferDirty);
            proxy.SetupRenders();
            Assert.Equal(10, manager.instanceMatrices[grass].Length);
            Assert.Equal(At(8f, 0f, 0f), manager.instanceMatrices[grass][8]);

            // Removing (0,0,0) and (3,0,0) frees slots 0 and 3, which are expected to read as zero
            // after an update.
            proxy.DeregisterDetail(Grass(At(0f, 0f, 0f), At(3f, 0f, 0f)));
            proxy.UpdateRenders();
            Assert.Equal(Matrix4x4.zero, manager.instanceMatrices[grass][0]);
            Assert.Equal(Matrix4x4.zero, manager.instanceMatrices[grass][3]);

            // A free slot exists, so this registration is expected to leave the buffer clean and
            // reuse the first freed slot, 0.
            proxy.RegisterDetail(Grass(At(9f, 0f, 0f)));
            Assert.False(proxy.bufferDirty);
            proxy.UpdateRenders();
            Assert.Equal(At(9f, 0f, 0f), manager.instanceMatrices[grass][0]);
        }

        [Fact]
        public void DeregisteringFindsInstancesInAnyOrderAndRegisteringGrowsWhenNoFreeSlotLiesAhead()
        {
            proxy.RegisterDetail(Grass(At(0f, 0f, 0f)));
            List<Matrix4x4> fill = new List<Matrix4x4>();
            for (int i = 1; i <= 7; i++)
                fill.Add(At(i, 0f, 0f));
            proxy.RegisterDetail(Grass(fill.ToArray()));

            // Removed in the reverse of their registration order, so matching must not depend on
            // order.
            proxy.DeregisterDetail(Grass(At(2f, 0f, 0f), At(1f, 0f, 0f)));
            proxy.SetupRenders();
            Assert.Equal(Matrix4x4.zero, manager.instanceMatrices[grass][1]);
            Assert.Equal(Matrix4x4.zero, manager.instanceMatrices[grass][2]);

            // Three new instances against two free slots, 1 and 2, so the last one needs the
            // buffer to grow.
            proxy.RegisterDetail(Grass(At(8f, 0f, 0f), At(9f, 0f, 0f), At(10f, 0f, 0f)));
            proxy.SetupRenders();
            Assert.Contains(At(10f, 0f, 0f), manager.instanceMatrices[grass]);
        }

        [Fact]
        public void ClearDetailsDropsTheBuffersAndMarksThemDirty()
        {
            proxy.RegisterDetail(Grass(At(1f, 0f, 0f), At(2f, 0f, 0f)));
            proxy.SetupRenders();

            proxy.ClearDetails();
            Assert.True(proxy.bufferDirty);
            proxy.RegisterDetail(Grass(At(3f, 0f, 0f)));
            proxy.SetupRenders();

            // Slot 0 taking the new instance while slot 1 stays empty shows that the earlier two
            // instances are gone.
            Assert.Equal(At(3f, 0f, 0f), manager.instanceMatrices[grass][0]);
            Assert.Equal(Matrix4x4.zero, manager.instanceMatrices[grass][1]);
        }
    }
}
