using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;

#if UNITY_EDITOR
using UnityEditor;
using UnityEditor.SceneManagement;
#endif

#if ODIN_INSPECTOR
using Sirenix.OdinInspector;
#endif

#if UNITY_2018
using UnityEngine.Experimental.Rendering;
#else
using UnityEngine.Rendering;
#endif

namespace GPUInstancer
{
    [Serializable]
    public class DetailDescriptor
    {
        [SerializeField]
        public GPUInstancerPrefabPrototype prototype;

        [SerializeField]
        public List<Matrix4x4> instances;

        public DetailDescriptor(GPUInstancerPrefabPrototype prototype, List<Matrix4x4> buffer = null)
        {
            this.prototype = prototype;
            this.instances = buffer != null ? buffer : new List<Matrix4x4>();
        }
    }

    public class GPUInstancerHandler : MonoBehaviour
    {
        public bool handleSetupOnEnableEvents = true;

        public bool debugThreads = false;

        public List<DetailDescriptor> nonObjectInstances;

        private GPUInstancerPrefabManager prefabManager;
        private GPUInstancerPrefabManager nonObjectManager;

        private GPUInstancerNonObjectProxy nonObjectManagerProxy;
        private IEnumerable<GPUInstancerPrefab> prefabList;

        private Thread workerThread = null;

        private static readonly object instancerThreadLock = new object();

#if ODIN_INSPECTOR
        [Button]
#endif
        public void NonObjectStickToGround()
        {
            int fixedCount = 0;
            int deleteCount = 0;

            for (int n = 0; n < nonObjectInstances.Count; n++)
            {
                DetailDescriptor detailDescriptor = nonObjectInstances[n];

                for (int i = detailDescriptor.instances.Count - 1; i >= 0; i--)
                {
                    Matrix4x4 matrix = detailDescriptor.instances[i];
                    Vector3 position = new Vector3(matrix[0, 3], matrix[1, 3], matrix[2, 3]);

                    RaycastHit hit;
                    if (Physics.Raycast(position + Vector3.up * 5f, Vector3.down, out hit, 10f, int.MaxValue, QueryTriggerInteraction.Ignore))
                    {
                        if (hit.collider is TerrainCollider)
                        {
                            if (Vector3.Distance(hit.point, position) > 0.3f)
                            {
                                matrix.SetColumn(3, new Vector4(hit.point.x, hit.point.y, hit.point.z, 1f));
                                detailDescriptor.instances[i] = matrix;
                                fixedCount++;
                            }
                        }
                        else
                        {
                            detailDescriptor.instances.RemoveAt(i);
                            deleteCount++;
                        }
                    }
                }
            }

            Debug.Log(gameObject.scene.name + " - Fixed " + fixedCount + " instances");
            Debug.Log(gameObject.scene.name + " - Deleted " + deleteCount + " instances");
        }

        void OnEnable()
        {
            if (!handleSetupOnEnableEvents)
                return;

            SetupRendering(
                (GPUInstancerPrefabManager)GPUInstancerAPI.GetActiveManagers().Find(x => x.gameObject.name.Contains("Prop")),
                (GPUInstancerPrefabManager)GPUInstancerAPI.GetActiveManagers().Find(x => x.gameObject.name.Contains("Detail")));
        }

        void OnDisable()
        {
            if (!handleSetupOnEnableEvents)
                return;

            CleanupRendering();
        }


        public void SetNonObjectInstances(List<DetailDescriptor> detailDescriptors)
        {
            nonObjectInstances = detailDescriptors;
        }

        public void SetupRendering(GPUInstancerPrefabManager prefabManager, GPUInstancerPrefabManager nonObjectManager = null)
        {
            this.prefabManager = prefabManager;
            this.nonObjectManager = nonObjectManager;

            if (this.nonObjectManager != null && !nonObjectManagerProxy)
            {
                nonObjectManagerProxy = this.nonObjectManager.GetComponent<GPUInstancerNonObjectProxy>();

                if (nonObjectManagerProxy == null)
                {
                    Debug.LogError("Non-Object Manager does not have a GPUInstancerNonObjectProxy component attached. Non-Object rendering will be disabled.");
                    this.nonObjectManager = null;
                }
                else
                {
                    nonObjectManagerProxy.TryInitialize(this.nonObjectManager);
                }
            }

            prefabList = gameObject.GetComponentsInChildren<GPUInstancerPrefab>(true);

            Thread previousThread = workerThread;
            workerThread = new Thread(() =>
            {
                previousThread?.Join();
                ThreadedRenderSetup(prefabList);
            });

            workerThread.Start();

            StartCoroutine(WaitForThread(workerThread));
        }


        public void CleanupRendering()
        {
            if (prefabList == null)
                return;

            Thread previousThread = workerThread;
            workerThread = new Thread(() =>
            {
                previousThread?.Join();
                ThreadedRenderCleanup(prefabList);
            });

            workerThread.Start();

            prefabManager.StartCoroutine(WaitForThread(workerThread, true));
        }

        public void RemovePrefab( GPUInstancerPrefab instancePrefab, bool enableRenders = false )
        {
            GPUInstancerAPI.RemovePrefabInstance(prefabManager, instancePrefab, enableRenders );

            List<GPUInstancerPrefab> list = new List<GPUInstancerPrefab>(prefabList);
            list.Remove(instancePrefab);
            prefabList = list.ToArray();
        }

#if ODIN_INSPECTOR
        [Button]
#endif
        public void CleanupScaling()
        {
            int count = 0;
            foreach (Transform child in transform)
            {
                var prefab = child.GetComponent<GPUInstancerPrefab>();

                if (prefab == null)
                    continue;

                if (child.localScale.x < 0 || child.localScale.y < 0 || child.localScale.z < 0)
                {
                    child.localScale = new Vector3(Mathf.Abs(child.localScale.x), Mathf.Abs(child.localScale.y), Mathf.Abs(child.localScale.z));
                    count++;

                    Debug.Log(child.name);
                }
            }

            Debug.Log("Fixed " + count + " negative scaling instances");
        }

        void ThreadedRenderSetup(IEnumerable<GPUInstancerPrefab> list)
        {
            try
            {
                System.Diagnostics.Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();

                lock (instancerThreadLock)
                    GPUInstancerAPI.RegisterPrefabInstanceList(prefabManager, list);

                if (nonObjectManager)
                {
                    lock (nonObjectManagerProxy)
                    {
                        while (nonObjectManagerProxy.bufferBusy)
                        {
                            Thread.Sleep(500);
                        }

                        nonObjectManagerProxy.RegisterDetail(nonObjectInstances);
                    }
                }

                if (debugThreads)
                    Debug.Log("GPU Setup thread finished after " + sw.ElapsedMilliseconds + "ms");

                sw.Stop();
            }
            catch (Exception e)
            {
                // Catch exception so we can see what is causing the thread to fail
                Debug.LogException(e);
            }
        }

        void ThreadedRenderCleanup(IEnumerable<GPUInstancerPrefab> list)
        {
            try
            {
                System.Diagnostics.Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();

                lock (instancerThreadLock)
                    GPUInstancerAPI.UnregisterPrefabInstanceList(prefabManager, list);

                if (nonObjectManager)
                {
                    lock (nonObjectManagerProxy)
                    {
                        while (nonObjectManagerProxy.bufferBusy)
                        {
                            Thread.Sleep(500);
                        }

                        nonObjectManagerProxy.DeregisterDetail(nonObjectInstances);
                    }
                }

                if (debugThreads)
                    Debug.Log("GPU Setup thread finished after " + sw.ElapsedMilliseconds + "ms");

                sw.Stop();
            }
            catch (Exception e)
            {
                // Catch exception so we can see what is causing the thread to fail
                Debug.LogException(e);
            }
        }

        IEnumerator WaitForThread(Thread targetThread, bool disposeList = false)
        {
            while (targetThread.IsAlive)
            {
                yield return new WaitForEndOfFrame();
            }

            if (workerThread == targetThread)
                workerThread = null;

            GPUInstancerAPI.InitializeGPUInstancer(prefabManager, true);

            if (nonObjectManager)
            {
                if (nonObjectManagerProxy.bufferDirty)
                {
                    nonObjectManagerProxy.SetupRenders();
                }

                nonObjectManagerProxy.UpdateRenders();
            }

            if (disposeList && workerThread == null)
                prefabList = null;
        }
    }
}
