using UnityEngine;

namespace GPUInstancer
{
    /// <summary>
    /// What a manager draws instances of.
    /// </summary>
    public class GPUInstancerPrototype : ScriptableObject
    {
    }
}
