// Stand-in for BulletSharp: the 4x4 transform of its math library (row vectors, translation in the fourth row; a * b applies a, then b).
namespace BulletSharp.Math
{
    public struct Matrix
    {
        public float M11, M12, M13, M14;
        public float M21, M22, M23, M24;
        public float M31, M32, M33, M34;
        public float M41, M42, M43, M44;

        /// <summary>From sixteen values, row by row.</summary>
        public Matrix(float[] values)
        {
            M11 = values[0]; M12 = values[1]; M13 = values[2]; M14 = values[3];
            M21 = values[4]; M22 = values[5]; M23 = values[6]; M24 = values[7];
            M31 = values[8]; M32 = values[9]; M33 = values[10]; M34 = values[11];
            M41 = values[12]; M42 = values[13]; M43 = values[14]; M44 = values[15];
        }

        public static Matrix Identity => new Matrix { M11 = 1, M22 = 1, M33 = 1, M44 = 1 };

        public Vector3 Origin
        {
            get => new Vector3(M41, M42, M43);
            set
            {
                M41 = value.X;
                M42 = value.Y;
                M43 = value.Z;
            }
        }

        public float[] ToArray() => new[] { M11, M12, M13, M14, M21, M22, M23, M24, M31, M32, M33, M34, M41, M42, M43, M44 };

        public static Matrix Translation(float x, float y, float z)
        {
            var m = Identity;
            m.M41 = x;
            m.M42 = y;
            m.M43 = z;
            return m;
        }

        public static Matrix Translation(Vector3 v) => Translation(v.X, v.Y, v.Z);

        public static Matrix RotationX(float angle)
        {
            float cos = (float)System.Math.Cos(angle), sin = (float)System.Math.Sin(angle);
            var m = Identity;
            m.M22 = cos; m.M23 = sin; m.M32 = -sin; m.M33 = cos;
            return m;
        }

        public static Matrix RotationY(float angle)
        {
            float cos = (float)System.Math.Cos(angle), sin = (float)System.Math.Sin(angle);
            var m = Identity;
            m.M11 = cos; m.M13 = -sin; m.M31 = sin; m.M33 = cos;
            return m;
        }

        public static Matrix RotationZ(float angle)
        {
            float cos = (float)System.Math.Cos(angle), sin = (float)System.Math.Sin(angle);
            var m = Identity;
            m.M11 = cos; m.M12 = sin; m.M21 = -sin; m.M22 = cos;
            return m;
        }

        public static Matrix operator *(Matrix a, Matrix b)
        {
            var x = a.ToArray();
            var y = b.ToArray();
            var r = new float[16];
            for (var i = 0; i < 4; i++)
                for (var j = 0; j < 4; j++)
                    for (var k = 0; k < 4; k++)
                        r[i * 4 + j] += x[i * 4 + k] * y[k * 4 + j];
            return new Matrix(r);
        }

        /// <summary>A point through the whole transform.</summary>
        internal Vector3 TransformPoint(Vector3 p) => Vector3.TransformNormal(p, this) + Origin;
    }
}
