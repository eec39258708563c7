/*
 * Holds one bone of a skeleton, linked to its parent and children by integer index rather than by
 * object reference.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GPUInstancer.CrowdAnimations
{
    [Serializable]
    public class GPUIBone
    {
        public string boneTransformName;
        public int boneIndex;
        public int parentBoneIndex;
        public List<int> childBoneIndexes;
        public bool dontDestroy;
        public bool isRoot;

        public void AddChild(int childBoneIndex)
        {
            // The list starts null and is created on first add, with capacity one.
            if(childBoneIndexes == null)
                childBoneIndexes = new List<int>(1);

            childBoneIndexes.Add(childBoneIndex);
        }

        public void RemoveChild(int childBoneIndex)
        {
            childBoneIndexes.Remove(childBoneIndex);
        }
    }
}
