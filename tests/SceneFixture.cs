/*
 * Base class for scene tests that records every root it creates, captures console output into log
 * for the test to read, and tears the roots down in Dispose. Tests build objects only through
 * Root, Manager and Child so that teardown can find them. At makes the translation matrices that
 * the assertions compare.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GPUInstancer.Tests
{
    /// <summary>
    /// Builds a scene in code for one test and takes it down after: the roots are deactivated, so
    /// their managers leave the active list and their colliders stop taking ray casts.
    /// </summary>
    public abstract class SceneFixture : IDisposable
    {
        private readonly List<GameObject> roots = new List<GameObject>();
        /// <summary>
        /// Captured before the constructor redirects output, so Dispose can put the original writer
        /// back.
        /// </summary>
        private readonly TextWriter console = Console.Out;
        protected readonly StringWriter log = new StringWriter();

        protected SceneFixture()
        {
            Console.SetOut(log);
        }

        public void Dispose()
        {
            // Only roots are switched off; their children go inactive with them.
            foreach (GameObject root in roots)
                root.SetActive(false);

            Console.SetOut(console);
        }

        protected GameObject Root(string name)
        {
            GameObject root = new GameObject(name);
            roots.Add(root);
            return root;
        }

        protected GPUInstancerPrefabManager Manager(string name, bool withProxy = false)
        {
            GameObject managerObject = Root(name);
            GPUInstancerPrefabManager manager = managerObject.AddComponent<GPUInstancerPrefabManager>();

            if (withProxy)
                managerObject.AddComponent<GPUInstancerNonObjectProxy>();

            return manager;
        }

        protected static GameObject Child(GameObject parent, string name, Vector3 position)
        {
            GameObject child = new GameObject(name);
            child.transform.position = position;
            // The position is set first, and SetParent keeps the world position by default, so the
            // child stays at the given world point.
            child.transform.SetParent(parent.transform);
            return child;
        }

        protected static Matrix4x4 At(float x, float y, float z)
        {
            // Starts from zero, but every column is then set, giving identity rotation and scale
            // with translation (x,y,z), the same matrix Matrix4x4.Translate builds.
            Matrix4x4 matrix = Matrix4x4.zero;
            matrix.SetColumn(0, new Vector4(1f, 0f, 0f, 0f));
            matrix.SetColumn(1, new Vector4(0f, 1f, 0f, 0f));
            matrix.SetColumn(2, new Vector4(0f, 0f, 1f, 0f));
            matrix.SetColumn(3, new Vector4(x, y, z, 1f));
            return matrix;
        }
    }
}
