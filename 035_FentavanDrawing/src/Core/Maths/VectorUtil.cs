using System;
using System.Runtime.CompilerServices;

namespace Fentavan.Drawing.Core.Maths
{
    public class VectorUtil
    {
        /// <summary>
        /// 计算两个向量的点乘积
        /// </summary>
        /// <param name="v1"></param>
        /// <param name="v2"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double Dot(Vector v1,Vector v2)
        {
            return v1.X*v2.X+v1.Y*v2.Y;
        }


        /// <summary>
        /// 计算两个向量的叉乘积
        /// </summary>
        /// <param name="v1"></param>
        /// <param name="v2"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double Cross(Vector v1, Vector v2)
        {
            return v1.X * v2.Y - v1.Y * v2.X;
        }


        /// <summary>
        /// 求向量夹角
        /// </summary>
        /// <param name="v1"></param>
        /// <param name="v2"></param>
        /// <returns>向量夹角弧度</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double Angle(Vector v1,Vector v2)
        {
            // A zero vector normalizes to zero, so its dot product is 0 and the result is π/2.
            var n1 = Normalize(v1);
            var n2 = Normalize(v2);
            // The result is in the range 0 to π and is the same whichever vector comes first.
            return System.Math.Acos(System.Math.Max(-1.0, System.Math.Min(1.0, Dot(n1, n2))));
        }


        /// <summary>
        /// 求向量与X轴夹角
        /// </summary>
        /// <param name="v1"></param>
        /// <returns>向量夹角弧度</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double Angle(Vector v1)
        {
            var n1 = Normalize(v1);
            var n2 = Normalize(Vector.UnitX);
            // The range 0 to π does not tell whether v1 lies above or below the X axis. For
            // example, (0,1) and (0,-1) both give π/2.
            return System.Math.Acos(Dot(n1, n2));
        }

        /// <summary>
        /// 法化向量
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Vector Normalize(Vector v)
        {
            // A zero vector has no length to divide by, so it is returned unchanged. Every caller
            // that normalizes relies on this.
            if(v==Vector.Zero)
            {
                return Vector.Zero;
            }
            return v / v.Length;
        }


        /// <summary>
        /// 设定向量的大小
        /// </summary>
        /// <param name="v"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Vector SetLength(Vector v,double length)
        {
            // A negative length reverses the direction. A zero vector stays zero whatever length
            // is asked for.
            return Normalize(v)*length;
        }


        /// <summary>
        /// 以坐标系原点为中心,向指定方向旋转
        /// </summary>
        /// <param name="v"></param>
        /// <param name="angle"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Vector Rotate(Vector v, double angle)
        {
            // Angle is in radians. With Y up, a positive angle turns counterclockwise, e.g. (1,0)
            // turned by π/2 gives (0,1).
            double x = v.X * System.Math.Cos(angle) - v.Y * System.Math.Sin(angle);
            double y = v.X * System.Math.Sin(angle) + v.Y * System.Math.Cos(angle);
            return new Vector(x, y);
        }

        /// <summary>
        /// 以坐标系原点为中心,向指定的角度
        /// </summary>
        /// <param name="v"></param>
        /// <param name="angle"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Vector RotateTo(Vector v, double angle)
        {
            // Keeps the length of v and sets the absolute angle measured from the X axis.
            var newV = CreateVector(v.Length, angle);
            return newV;
        }

        /// <summary>
        /// 向左转90度
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Vector TurnLeft(Vector v)
        {
            // Counterclockwise with Y up, e.g. (1,0) becomes (0,1).
            return new Vector(-v.Y,v.X);  
        }

        /// <summary>
        /// 向右转90度
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Vector TurnRight(Vector v)
        {
            return new Vector(v.Y, -v.X);
        }


        /// <summary>
        /// 两点距离
        /// </summary>
        /// <param name="v1"></param>
        /// <param name="v2"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double Distance(Vector v1,Vector v2)
        {
            return (v1-v2).Length;
        }


        /// <summary>
        /// 两点距离平方,适用于比较远近的时候使用,距离只用于表达人类看似真实的举动
        /// </summary>
        /// <param name="v1"></param>
        /// <param name="v2"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double SquaredDistance(Vector v1, Vector v2)
        {
            // Skips the square root. Comparing these values orders points the same way as
            // Distance.
            return (v1 - v2).SquaredLength;
        }


        /// <summary>
        /// 求两点中点
        /// </summary>
        /// <param name="v1"></param>
        /// <param name="v2"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Vector CenterPoint(Vector v1,Vector v2)
        {
            return v1 & v2;
        }


        /// <summary>
        /// 线性插值函数 得到两个向量间此百分比的向量
        /// </summary>
        /// <param name="v1"></param>
        /// <param name="v2"></param>
        /// <param name="fraction">百分比0-1</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Vector Lerp(Vector v1,Vector v2,double fraction)
        {
            // fraction is not clamped. 0 gives v1, 1 gives v2, and values outside 0 to 1
            // extrapolate.
            return (1-fraction)*v1+fraction*v2;
        }


        /// <summary>
        /// 以 <paramref name="normal"/> 为法线方向,求向反反射向量
        /// </summary>
        /// <param name="v"></param>
        /// <param name="normal"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Vector Reflect(Vector v,Vector normal)
        {
            // Normalizing first means the length of normal does not matter.
            var n = Normalize(normal);
            // Mirrors v across the normal line, e.g. v=(1,1), normal=(0,1) gives (-1,1). A zero
            // normal gives -v.
            var r = 2 * Dot(v, n) * n - v;
            return r;
        }


        /// <summary>
        /// 约束向量大小
        /// </summary>
        /// <param name="v"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Vector ClampLength(Vector v,double min,double max)
        {
            var l = v.Length;
            // min is tested first, so if min > max a short vector still gets length min. A zero
            // vector stays zero.
            if(l<min)
            {
                return SetLength(v,min);
            }
            if(l>max)
            {
                return SetLength(v, max);
            }
            return v;
        }


        /// <summary>
        /// 根据长度与角度创建向量
        /// </summary>
        /// <param name="length"></param>
        /// <param name="angle"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Vector CreateVector(double length, double angle)
        {
            return Rotate(Vector.UnitX * length, angle);
        }


        /// <summary>
        /// 判断向量是否在矩形内
        /// </summary>
        /// <param name="vector"></param>
        /// <param name="topLeft">起点 左上角</param>
        /// <param name="bottomRight">终点 右下角</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool InsideRectangle(Vector vector,Vector topLeft,Vector bottomRight)
        {
            // Strict comparisons, so points on an edge are outside.
            bool x = bottomRight.X > vector.X && vector.X > topLeft.X;
            // Y grows upward here, so topLeft.Y must be greater than bottomRight.Y.
            bool y = topLeft.Y > vector.Y && bottomRight.Y < vector.Y;
            return x && y;
        }
    }
}
