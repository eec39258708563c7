/*
 * Stand-in for the Unity engine's physics: colliders of active GameObjects, all on the default
 * layer, and a ray cast that returns the nearest hit. A TerrainCollider is flat at its transform's
 * height over the area of its terrainData.size, from its transform's position on; a BoxCollider is
 * an axis-aligned box.
 */
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum QueryTriggerInteraction
    {
        UseGlobal,
        Ignore,
        Collide
    }

    public struct RaycastHit
    {
        public Vector3 point { get; internal set; }

        public Collider collider { get; internal set; }
    }

    public abstract class Collider : Component
    {
        private static readonly List<Collider> colliders = new List<Collider>();

        protected Collider()
        {
            lock (colliders)
                colliders.Add(this);
        }

        internal static Collider[] All
        {
            get
            {
                lock (colliders)
                    return colliders.ToArray();
            }
        }

        // Distance along the unit direction to where the ray enters this collider, or -1.
        internal abstract float Intersect(Vector3 origin, Vector3 direction);
    }

    public class TerrainData : Object
    {
        public Vector3 size { get; set; }
    }

    public class TerrainCollider : Collider
    {
        public TerrainData terrainData { get; set; }

        internal override float Intersect(Vector3 origin, Vector3 direction)
        {
            Vector3 corner = transform.position;

            if (terrainData == null || direction.y == 0f)
                return -1f;

            float distance = (corner.y - origin.y) / direction.y;
            Vector3 point = origin + direction * distance;

            bool inside = point.x >= corner.x && point.x <= corner.x + terrainData.size.x && point.z >= corner.z && point.z <= corner.z + terrainData.size.z;
            return distance >= 0f && inside ? distance : -1f;
        }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }

        public Vector3 size { get; set; } = new Vector3(1f, 1f, 1f);

        /// <summary>
        /// An origin inside the box leaves near at 0, so this reports a hit at distance 0, unlike
        /// Unity, whose ray casts do not detect a collider that contains the ray's origin.
        /// </summary>
        internal override float Intersect(Vector3 origin, Vector3 direction)
        {
            Vector3 scale = transform.lossyScale;
            Vector3 middle = transform.position + new Vector3(center.x * scale.x, center.y * scale.y, center.z * scale.z);
            float near = 0f;
            float far = float.MaxValue;

            for (int axis = 0; axis < 3; axis++)
            {
                float o = Axis(origin, axis);
                float d = Axis(direction, axis);
                float half = Math.Abs(Axis(size, axis) * Axis(scale, axis)) / 2f;
                float min = Axis(middle, axis) - half;
                float max = Axis(middle, axis) + half;

                if (d == 0f)
                {
                    if (o < min || o > max)
                        return -1f;

                    continue;
                }

                float t1 = (min - o) / d;
                float t2 = (max - o) / d;
                near = Math.Max(near, Math.Min(t1, t2));
                far = Math.Min(far, Math.Max(t1, t2));
            }

            return near <= far ? near : -1f;
        }

        private static float Axis(Vector3 v, int axis)
        {
            return axis == 0 ? v.x : axis == 1 ? v.y : v.z;
        }
    }

    public static class Physics
    {
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask, QueryTriggerInteraction queryTriggerInteraction)
        {
            hitInfo = default(RaycastHit);
            Vector3 unit = direction * (1f / direction.magnitude);
            bool found = false;

            // Every collider is on the default layer 0, and none is a trigger.
            if ((layerMask & 1) == 0)
                return false;

            foreach (Collider collider in Collider.All)
            {
                if (!collider.gameObject.activeInHierarchy)
                    continue;

                float distance = collider.Intersect(origin, unit);

                if (distance >= 0f && distance <= maxDistance)
                {
                    maxDistance = distance;
                    hitInfo = new RaycastHit { point = origin + unit * distance, collider = collider };
                    found = true;
                }
            }

            return found;
        }
    }
}
