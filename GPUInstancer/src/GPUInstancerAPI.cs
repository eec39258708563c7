/*
 * Each method hands its arguments unchanged to the same-purpose method on the given prefab
 * manager. The one exception is GetActiveManagers, which returns the static list itself rather
 * than a copy, so editing the result edits the set of managers that count as active. Managers join
 * that list in OnEnable and leave it in OnDisable.
 */
using System.Collections.Generic;
using UnityEngine;

namespace GPUInstancer
{
    /// <summary>
    /// The calls through which scripts drive the instancer managers.
    /// </summary>
    public static class GPUInstancerAPI
    {
        public static List<GPUInstancerManager> GetActiveManagers()
        {
            return GPUInstancerManager.activeManagerList;
        }

        public static void RegisterPrefabInstanceList(GPUInstancerPrefabManager manager, IEnumerable<GPUInstancerPrefab> prefabInstanceList)
        {
            manager.RegisterPrefabInstanceList(prefabInstanceList);
        }

        public static void UnregisterPrefabInstanceList(GPUInstancerPrefabManager manager, IEnumerable<GPUInstancerPrefab> prefabInstanceList)
        {
            manager.UnregisterPrefabInstanceList(prefabInstanceList);
        }

        public static void RemovePrefabInstance(GPUInstancerPrefabManager manager, GPUInstancerPrefab prefabInstance, bool setRenderersEnabled)
        {
            manager.RemovePrefabInstance(prefabInstance, setRenderersEnabled);
        }

        public static void InitializeGPUInstancer(GPUInstancerPrefabManager manager, bool forceNew)
        {
            // With forceNew false, a manager that is already initialized returns at once and keeps
            // its current matrices.
            manager.InitializeRuntimeDataAndBuffers(forceNew);
        }

        public static void InitializeWithMatrix4x4Array(GPUInstancerPrefabManager manager, GPUInstancerPrototype prototype, Matrix4x4[] matrix4x4Array)
        {
            manager.InitializeWithMatrix4x4Array(prototype, matrix4x4Array);
        }

        /// <summary>
        /// Copies count matrices from the array into the prototype's matrices; a count of 0
        /// copies the whole array.
        /// </summary>
        public static void UpdateVisibilityBufferWithMatrix4x4Array(GPUInstancerPrefabManager manager, GPUInstancerPrototype prototype, Matrix4x4[] matrix4x4Array, int arrayStartIndex, int bufferStartIndex, int count)
        {
            // A count of 0 copies from arrayStartIndex to the array's end, so a 10-element array
            // with start 4 copies 6 matrices. The prototype must already have a stored array in
            // the manager, because the copy writes into that array and never grows it.
            manager.UpdateVisibilityBufferWithMatrix4x4Array(prototype, matrix4x4Array, arrayStartIndex, bufferStartIndex, count);
        }
    }
}
