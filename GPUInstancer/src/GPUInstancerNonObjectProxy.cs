using System;
using System.Collections.Generic;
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
    public class GPUInstancerNonObjectProxy : MonoBehaviour
    {
        [HideInInspector]
        public bool bufferBusy = false;

        [HideInInspector]
        public bool bufferDirty = false;

        public int bufferSize = 4096;

        private GPUInstancerPrefabManager prefabManager;

        private List<DetailDescriptor> prefabs;

        public void TryInitialize(GPUInstancerPrefabManager prefabManager)
        {
            this.prefabManager = prefabManager;

            if (prefabs == null)
                prefabs = new List<DetailDescriptor>();
        }

        public void RegisterDetail(List<DetailDescriptor> detailDescriptors)
        {
            bufferBusy = true;

            foreach (DetailDescriptor newDescriptor in detailDescriptors)
            {
                DetailDescriptor existingDescriptor = prefabs.Find(x => x.prototype == newDescriptor.prototype);

                if (existingDescriptor == null)
                {
                    int len = bufferSize + ((newDescriptor.instances.Count / bufferSize) + 1) * bufferSize;
                    existingDescriptor = new DetailDescriptor(newDescriptor.prototype, GetNewBuffer(len));
                    prefabs.Add(existingDescriptor);
                    bufferDirty = true;
                }

                int searchStart = 0;

                for (int i = 0; i < newDescriptor.instances.Count; i++)
                {
                    if (existingDescriptor.instances.IndexOf(Matrix4x4.zero, searchStart) < 0)
                    {
                        IncreaseBuffer(existingDescriptor.instances, bufferSize / 2);
                        bufferDirty = true;
                    }

                    for (int n = searchStart; n < existingDescriptor.instances.Count; n++)
                    {
                        if (existingDescriptor.instances[n] == Matrix4x4.zero)
                        {
                            existingDescriptor.instances[n] = newDescriptor.instances[i];
                            searchStart = n + 1;

                            break;
                        }
                    }
                }
            }

            bufferBusy = false;
        }

        public void DeregisterDetail(List<DetailDescriptor> detailDescriptors)
        {
            if (prefabs == null)
                return;

            bufferBusy = true;

            foreach (DetailDescriptor newDescriptor in detailDescriptors)
            {
                DetailDescriptor existingDescriptor = prefabs.Find(x => x.prototype == newDescriptor.prototype);

                if (existingDescriptor != null)
                {
                    for (int i = 0; i < newDescriptor.instances.Count; i++)
                    {
                        for (int n = 0; n < existingDescriptor.instances.Count; n++)
                        {
                            if (existingDescriptor.instances[n].Equals(newDescriptor.instances[i]))
                            {
                                existingDescriptor.instances[n] = Matrix4x4.zero;

                                break;
                            }
                        }
                    }
                }
            }

            bufferBusy = false;
        }

        public void ClearDetails()
        {
            if (prefabs != null)
                prefabs.Clear();

            SetDirty();
        }

        public void SetDirty()
        {
            bufferDirty = true;
        }

        public void SetupRenders()
        {
            foreach (DetailDescriptor detailDescriptor in prefabs)
            {
                GPUInstancerAPI.InitializeWithMatrix4x4Array(prefabManager, detailDescriptor.prototype, detailDescriptor.instances.ToArray());
            }

            bufferDirty = false;
        }

        public void UpdateRenders()
        {
            foreach (DetailDescriptor detailDescriptor in prefabs)
            {
                GPUInstancerAPI.UpdateVisibilityBufferWithMatrix4x4Array(prefabManager, detailDescriptor.prototype, detailDescriptor.instances.ToArray(), 0, 0, 0);
            }
        }

        List<Matrix4x4> GetNewBuffer(int bufferLen)
        {
            List<Matrix4x4> buffer = new List<Matrix4x4>();

            for (int i = 0; i < bufferLen; i++)
            {
                buffer.Add(Matrix4x4.zero);
            }

            return buffer;
        }

        void IncreaseBuffer(List<Matrix4x4> buffer, int addLen)
        {
            for (int i = 0; i < addLen; i++)
            {
                buffer.Add(Matrix4x4.zero);
            }
        }
    }
}
