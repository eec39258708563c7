/*
 * Stand-in for the Unity engine: the blittable vector and matrix structs (Matrix4x4 stores its
 * sixteen floats column by column, as the engine does) and Mathf.
 */
using System;

namespace UnityEngine
{
    [Serializable]
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 up
        {
            get { return new Vector3(0f, 1f, 0f); }
        }

        public static Vector3 down
        {
            get { return new Vector3(0f, -1f, 0f); }
        }

        public float magnitude
        {
            get { return (float)Math.Sqrt(x * x + y * y + z * z); }
        }

        public static float Distance(Vector3 a, Vector3 b)
        {
            return (a - b).magnitude;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }

        public static Vector3 operator *(Vector3 a, float d)
        {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }

        public override string ToString()
        {
            return "(" + x.ToString("F2") + ", " + y.ToString("F2") + ", " + z.ToString("F2") + ")";
        }
    }

    [Serializable]
    public struct Vector4
    {
        public float x;
        public float y;
        public float z;
        public float w;

        public Vector4(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }
    }

    [Serializable]
    public struct Matrix4x4 : IEquatable<Matrix4x4>
    {
        public float m00, m10, m20, m30;
        public float m01, m11, m21, m31;
        public float m02, m12, m22, m32;
        public float m03, m13, m23, m33;

        public static Matrix4x4 zero
        {
            get { return default(Matrix4x4); }
        }

        public unsafe float this[int row, int column]
        {
            get
            {
                fixed (float* m = &m00)
                    return m[Index(row, column)];
            }
            set
            {
                fixed (float* m = &m00)
                    m[Index(row, column)] = value;
            }
        }

        public void SetColumn(int index, Vector4 column)
        {
            this[0, index] = column.x;
            this[1, index] = column.y;
            this[2, index] = column.z;
            this[3, index] = column.w;
        }

        public bool Equals(Matrix4x4 other)
        {
            for (int i = 0; i < 16; i++)
            {
                if (this[i % 4, i / 4] != other[i % 4, i / 4])
                    return false;
            }

            return true;
        }

        public override bool Equals(object other)
        {
            return other is Matrix4x4 matrix && Equals(matrix);
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(m00, m11, m22, m03, m13, m23);
        }

        /// <summary>
        /// Compares all sixteen floats exactly, unlike Unity, whose == compares the four columns as
        /// Vector4s within a small tolerance, so matrices that differ only by tiny rounding are
        /// equal there but not here.
        /// </summary>
        public static bool operator ==(Matrix4x4 lhs, Matrix4x4 rhs)
        {
            return lhs.Equals(rhs);
        }

        public static bool operator !=(Matrix4x4 lhs, Matrix4x4 rhs)
        {
            return !lhs.Equals(rhs);
        }

        private static int Index(int row, int column)
        {
            // Rejects row or column outside 0 to 3 on its own, unlike Unity, which checks only the
            // combined index row + column * 4; for example, row 4 and column 0 give index 4 (m01)
            // there but throw here.
            if ((uint)row > 3 || (uint)column > 3)
                throw new IndexOutOfRangeException("Invalid matrix index!");

            return row + column * 4;
        }
    }

    public static class Mathf
    {
        public static float Abs(float f)
        {
            return Math.Abs(f);
        }
    }
}
