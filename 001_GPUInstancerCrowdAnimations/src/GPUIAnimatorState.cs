/*
 * One animator state, identified by full path name and hash code.
 */
using System;

namespace GPUInstancer.CrowdAnimations
{
    [Serializable]
    public class GPUIAnimatorState
    {
        public string fullPathName;
        public int hashCode;
        public float cycleOffset;
        public bool isBlend;
    }
}
