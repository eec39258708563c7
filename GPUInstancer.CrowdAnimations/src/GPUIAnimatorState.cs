/*
 * One animator state, identified by full path name and hash code.
 */
using System;

namespace GPUInstancer.CrowdAnimations
{
    [Serializable]
    public class GPUIAnimatorState : Il2CppSystem.Object
    {
        public string fullPathName;
        public int hashCode;
        public float cycleOffset;
        public bool isBlend;

        public GPUIAnimatorState(IntPtr pointer) : base(pointer)
        {
        }
    }
}
