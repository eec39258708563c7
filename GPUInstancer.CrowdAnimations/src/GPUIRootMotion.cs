/*
 * Per-frame root motion in a fixed byte layout: two int flags, then a movement matrix at offset 8.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;

namespace GPUInstancer.CrowdAnimations
{
    [StructLayout(LayoutKind.Explicit)]
    [Serializable]
    public struct GPUIRootMotion
    {
        [FieldOffset(0)]
        public int hasMotion;
        [FieldOffset(4)]
        public int isPositionOnly;
        [FieldOffset(8)]
        public Matrix4x4 motionMatrix;

        /// <summary>
        /// Only exactly 1 counts as true.
        /// </summary>
        public bool HasMotion() { return hasMotion == 1; }
        public bool IsPositionOnly() { return isPositionOnly == 1; }
    }
}
