/*
 * Declares an enum with two values, Default and CopyTexture.
 */
using UnityEngine;

namespace GPUInstancer
{
    public enum GPUIOcclusionCullingType
    {
        /// <summary>
        /// Default is 0, so unset fields of this type read as Default.
        /// </summary>
        Default,
        CopyTexture
    }
}
