/*
 * Converts angles between degrees and radians with two static methods, each a single
 * multiplication by pi/180 or its inverse.
 */
using System;
using System.Runtime.CompilerServices;

namespace Fentavan.Drawing.Core.Maths
{
    public class AngleUtil
    {
        /// <summary>
        /// 角度变弧度
        /// </summary>
        /// <param name="angle"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double ToRadian(double angle)
        {
            // Example: 90 degrees gives pi*90/180 = pi/2, about 1.5708.
            return System.Math.PI * angle / 180.0;
        }


        /// <summary>
        /// 弧度变角度
        /// </summary>
        /// <param name="angle"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double ToDegrees(double angle)
        {
            return angle * (180 / System.Math.PI);
        }
    }
}
