using System.Windows.Media.Media3D;

namespace HelixToolkit.Wpf
{
    public class Vector3
    {
        public float _fx;
        public float _fy;
        public float _fz;
        public Vector3(float fx, float fy, float fz)
        {
            this._fx = fx;
            this._fy = fy;
            this._fz = fz;
        }
        public static Vector3 operator -(Vector3 v1, Vector3 v2)
        {
            return new Vector3(v1._fx - v2._fx, v1._fy - v2._fy, v1._fz - v2._fz);
        }
    }
    public static class DotSideTraingleAlgorithm
    {
        //计算三角形中心店是否在内
        /*
         1,对于点A，B，C，它们所在平面的法向量n=(aB-aA) x (aC-aA)，其中aA，aB，aC为点A，B，C的向量。
         两个向量相乘，第一个向量的方向为正方向。Matlab和opengl中都是右乘法则，也就是第一个向量右边第二个向量。
         c++中是左乘法则，这个差别，尤其是opengl与c++同时在使用时要按照各自的法则使用。
         2,设函数 Cross 计算两向量叉积 Dot 计算为两向量内积。
         设 aB = aA + v，则 n = v x (aC - aA)。
         3,Sign(d1) = n每一个项为正数的个数;
         Sign(d2) = v x (aP - aA)每一个项为正数的个数;
         注意这两个向量相乘，第一个向量的方向为正方向。（左乘和右乘会导致未知的计算错误）
         只需判定：Sign(d1) 和 Sign(d2) 是否相等，若相等，则同向。
     */

        public static Vector3 Cross(Vector3 v1, Vector3 v2)
        {
            return new Vector3(v1._fy * v2._fz - v1._fz * v2._fy, v1._fz * v2._fx - v1._fx * v2._fz, v1._fx * v2._fy - v1._fy * v2._fx);
        }

        public static float Dot(Vector3 v1, Vector3 v2)
        {
            return v1._fx * v2._fx + v1._fy * v2._fy + v1._fz * v2._fz;
        }

        /// <summary>
        /// This is true when P is on line AB or on the same side of it as C. It compares the two
        /// cross products by the sign of their dot product, and 0 counts as the same side.
        /// </summary>
        public static bool SameSide(Vector3 A, Vector3 B, Vector3 C, Vector3 P)
        {
            Vector3 AB = B - A;
            Vector3 AC = C - A;
            Vector3 AP = P - A;
            Vector3 v1 = Cross(AB, AC);
            Vector3 v2 = Cross(AB, AP);
            return Dot(v1, v2) >= 0;
        }
        /// <summary>
        /// 判定点是否在三角形内
        /// </summary>
        /// <param name="P">点</param>
        /// <param name="A">三角形A</param>
        /// <param name="B">三角形B</param>
        /// <param name="C">三角形C</param>
        /// <returns></returns>
        public static bool PointInTriangle1(Vector3 P, Vector3 A, Vector3 B, Vector3 C)
        {
            // Points on an edge or corner count as inside. If A, B and C are collinear, every
            // point counts as inside, because all cross products with that edge are zero. The
            // callers pass float coordinates, so the test runs in single precision.
            return SameSide(A, B, C, P) && SameSide(B, C, A, P) && SameSide(C, A, B, P);
        }
    }
}
