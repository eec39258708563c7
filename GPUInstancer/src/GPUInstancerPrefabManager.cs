/*
 * Registered instances live in one list, and every access to that list locks the list itself. Per
 * prototype, the matrix map holds either an array rebuilt from the current transforms of that
 * prototype's registered instances, or a copy of an array the caller gives. Registering and
 * unregistering only change the list. Matrices are rebuilt in InitializeRuntimeDataAndBuffers, and
 * for one prototype in RemovePrefabInstance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace GPUInstancer
{
    /// <summary>
    /// Keeps the registered prefab instances and, per prototype, the matrices of the instances
    /// that it draws. Registering may come from a worker thread.
    /// </summary>
    public class GPUInstancerPrefabManager : GPUInstancerManager
    {
        public readonly List<GPUInstancerPrefab> registeredPrefabInstances = new List<GPUInstancerPrefab>();

        public readonly Dictionary<GPUInstancerPrototype, Matrix4x4[]> instanceMatrices = new Dictionary<GPUInstancerPrototype, Matrix4x4[]>();

        public bool isInitialized;

        public void RegisterPrefabInstanceList(IEnumerable<GPUInstancerPrefab> prefabInstanceList)
        {
            lock (registeredPrefabInstances)
            {
                foreach (GPUInstancerPrefab prefabInstance in prefabInstanceList)
                {
                    // Duplicates are skipped, and their renderers are left as they are. Contains
                    // is a linear scan, so each registration costs time in proportion to the
                    // list's length.
                    if (registeredPrefabInstances.Contains(prefabInstance))
                        continue;

                    registeredPrefabInstances.Add(prefabInstance);
                    // The map is not touched here, so the instance gets no matrix until a rebuild.
                    SetRenderersEnabled(prefabInstance, false);
                }
            }
        }

        public void UnregisterPrefabInstanceList(IEnumerable<GPUInstancerPrefab> prefabInstanceList)
        {
            lock (registeredPrefabInstances)
            {
                // Renderers stay disabled, and the stored matrices keep the removed instances
                // until a rebuild.
                foreach (GPUInstancerPrefab prefabInstance in prefabInstanceList)
                    registeredPrefabInstances.Remove(prefabInstance);
            }
        }

        public void RemovePrefabInstance(GPUInstancerPrefab prefabInstance, bool setRenderersEnabled)
        {
            lock (registeredPrefabInstances)
                registeredPrefabInstances.Remove(prefabInstance);

            if (setRenderersEnabled)
                SetRenderersEnabled(prefabInstance, true);

            // The rebuild runs even if the instance was not registered. For example, removing one
            // of three rocks leaves the rock prototype with a 2-element array.
            UpdatePrototypeMatrices(prefabInstance.prefabPrototype);
        }

        public void InitializeRuntimeDataAndBuffers(bool forceNew)
        {
            if (isInitialized && !forceNew)
                return;

            // The map is cleared and refilled only for prototypes with registered instances, so
            // arrays set through InitializeWithMatrix4x4Array are dropped.
            instanceMatrices.Clear();

            lock (registeredPrefabInstances)
            {
                // Distinct rebuilds each prototype once. The lock taken again inside
                // UpdatePrototypeMatrices is re-entrant, so it does not block here.
                foreach (GPUInstancerPrefabPrototype prototype in registeredPrefabInstances.Select(x => x.prefabPrototype).Distinct().ToArray())
                    UpdatePrototypeMatrices(prototype);
            }

            isInitialized = true;
        }

        public void InitializeWithMatrix4x4Array(GPUInstancerPrototype prototype, Matrix4x4[] matrix4x4Array)
        {
            // Storing a clone means later writes to the caller's array don't reach the stored
            // matrices. Any existing array for the prototype is replaced.
            instanceMatrices[prototype] = (Matrix4x4[])matrix4x4Array.Clone();
        }

        public void UpdateVisibilityBufferWithMatrix4x4Array(GPUInstancerPrototype prototype, Matrix4x4[] matrix4x4Array, int arrayStartIndex, int bufferStartIndex, int count)
        {
            // For example, a length of 5 with start 2 copies 3 matrices. A missing prototype
            // throws from the indexer, and a range past either array's end makes Array.Copy throw.
            if (count == 0)
                count = matrix4x4Array.Length - arrayStartIndex;

            Array.Copy(matrix4x4Array, arrayStartIndex, instanceMatrices[prototype], bufferStartIndex, count);
        }

        void UpdatePrototypeMatrices(GPUInstancerPrototype prototype)
        {
            lock (registeredPrefabInstances)
                instanceMatrices[prototype] = registeredPrefabInstances.Where(x => x.prefabPrototype == prototype).Select(x => x.transform.localToWorldMatrix).ToArray();
        }

        static void SetRenderersEnabled(GPUInstancerPrefab prefabInstance, bool enabled)
        {
            // Passing true includes inactive children as well as the instance's own object.
            foreach (Renderer renderer in prefabInstance.gameObject.GetComponentsInChildren<Renderer>(true))
                renderer.enabled = enabled;
        }
    }
}
