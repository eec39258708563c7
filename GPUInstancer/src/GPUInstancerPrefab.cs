using UnityEngine;

namespace GPUInstancer
{
    /// <summary>
    /// One instance of a prefab prototype in the scene.
    /// </summary>
    public class GPUInstancerPrefab : MonoBehaviour
    {
        public GPUInstancerPrefabPrototype prefabPrototype;
    }
}
