using System.Collections.Generic;
using UnityEngine;

namespace GPUInstancer
{
    /// <summary>
    /// Base of the instancer managers; a manager is among the active managers while it is enabled.
    /// </summary>
    public abstract class GPUInstancerManager : MonoBehaviour
    {
        public static readonly List<GPUInstancerManager> activeManagerList = new List<GPUInstancerManager>();

        void OnEnable()
        {
            activeManagerList.Add(this);
        }

        void OnDisable()
        {
            activeManagerList.Remove(this);
        }
    }
}
