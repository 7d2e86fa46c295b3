/*
 * Rotates a 3D point about the X, Y and Z axes by angles given in degrees, building the three
 * standard rotation matrices and multiplying them onto the point.
 */
using MathNet.Numerics;
using MathNet.Numerics.LinearAlgebra;
using System;

namespace Fentavan.Drawing.Core.Helpers
{
    /// <summary>
    /// 坐标偏移量
    /// </summary>
    public class CoordinateOperations
    {
        public static Vector<double> RotateAxis(Vector<double> point, Vector<double> rotate)
        {
            if (point.Count != 3 && rotate.Count != 3)
                throw new Exception("添加一点点坐标与偏移量");
            // Angles in rotate are degrees and become radians here; rotate[0] turns about X, [1]
            // about Y, [2] about Z.
            double anglex = rotate[0] * Math.PI / 180;
            double angley = rotate[1] * Math.PI / 180;
            double anglez = rotate[2] * Math.PI / 180;
            //X轴
            var a = new double[,] {
                { 1,           0,           0 },
                { 0, Math.Cos(anglex), - Math.Sin(anglex)},
                { 0, Math.Sin(anglex),Math.Cos(anglex)}
            };
            //Y轴
            var b = new double[,] {
                { Math.Cos(angley), 0, Math.Sin(angley)},
                { 0          , 1,           0  },
                { -Math.Sin(angley) ,0 ,Math.Cos(angley)}
            };

            //Z轴
            var c = new double[,] {
                { Math.Cos(anglez),  -  Math.Sin(anglez),  0},
                { Math.Sin(anglez), Math.Cos(anglez), 0},
                {              0   ,          0         , 1}
            };
            Matrix<double> A = Matrix<double>.Build.DenseOfArray(a);
            Matrix<double> B = Matrix<double>.Build.DenseOfArray(b);
            Matrix<double> C = Matrix<double>.Build.DenseOfArray(c);
            // C is applied first, so the Z rotation happens, then Y, then X. Example: rotate
            // (0,0,90) turns point (1,0,0) into (0,1,0), up to rounding.
            return A * B * C * point;
        }
    }
}
