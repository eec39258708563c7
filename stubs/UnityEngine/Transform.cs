/*
 * Stand-in for the Unity engine: Transform, a GameObject's place in the hierarchy, with a world
 * position and a local scale (no rotation). Enumerating it yields its children.
 */
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        private readonly List<Transform> children = new List<Transform>();

        public Transform parent { get; private set; }

        public Vector3 position { get; set; }

        public Vector3 localScale { get; set; } = new Vector3(1f, 1f, 1f);

        public Vector3 lossyScale
        {
            get
            {
                Vector3 parentScale = parent == null ? new Vector3(1f, 1f, 1f) : parent.lossyScale;
                return new Vector3(parentScale.x * localScale.x, parentScale.y * localScale.y, parentScale.z * localScale.z);
            }
        }

        public Matrix4x4 localToWorldMatrix
        {
            get
            {
                Vector3 scale = lossyScale;
                Matrix4x4 matrix = Matrix4x4.zero;
                matrix.SetColumn(0, new Vector4(scale.x, 0f, 0f, 0f));
                matrix.SetColumn(1, new Vector4(0f, scale.y, 0f, 0f));
                matrix.SetColumn(2, new Vector4(0f, 0f, scale.z, 0f));
                matrix.SetColumn(3, new Vector4(position.x, position.y, position.z, 1f));
                return matrix;
            }
        }

        /// <summary>
        /// Leaves localScale as it is, so lossyScale changes under a scaled parent, unlike Unity's
        /// SetParent, which by default adjusts the local values to keep the world scale.
        /// </summary>
        public void SetParent(Transform newParent)
        {
            if (parent != null)
                parent.children.Remove(this);

            parent = newParent;

            if (newParent != null)
                newParent.children.Add(this);
        }

        public IEnumerator GetEnumerator()
        {
            return children.ToArray().GetEnumerator();
        }
    }
}
