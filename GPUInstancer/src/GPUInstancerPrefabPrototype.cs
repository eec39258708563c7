namespace GPUInstancer
{
    /// <summary>
    /// A prototype whose instances are prefab instances in the scene.
    /// </summary>
    public class GPUInstancerPrefabPrototype : GPUInstancerPrototype
    {
    }
}
