/*
 * Holds one point as public decimal fields plus enum values from the MPRCoordinateConvert
 * Pointinfo types. Both constructors set Type to PointType.None, and the second also sets Index.
 * ResolveArcDirection reads Ds and fills Direction and Arc, so Ds must be assigned before it is
 * called.
 */
using System;

namespace Fentavan.Drawing.Constant
{
    class PointInfo
    {
        public int Index;
        public decimal X;
        public decimal Y;
        public decimal Z;
        public decimal I;
        public decimal J;
        public decimal K;
        public Fentavan.Drawing.Application.MPRCoordinateConvert.Constant.Pointinfo.PointType Type;
        public decimal Radius;
        /// <summary>
        /// Read by ResolveArcDirection, where the values 0 to 3 pick a direction and an arc type
        /// and any other value leaves both unchanged.
        /// </summary>
        public decimal Ds;
        public Fentavan.Drawing.Application.MPRCoordinateConvert.Constant.Pointinfo.ClockDirection Direction;
        public decimal Param1;
        public decimal Param2;
        public decimal Param3;
        public decimal Param4;
        public Fentavan.Drawing.Application.MPRCoordinateConvert.Constant.Pointinfo.ArcType Arc;

        public PointInfo()
        {
            Type = Application.MPRCoordinateConvert.Constant.Pointinfo.PointType.None;
        }

        public PointInfo(int a)
        {
            Type = Application.MPRCoordinateConvert.Constant.Pointinfo.PointType.None;
            this.Index = a;
        }



        /// <summary>
        /// Maps Ds to a pair: 0 gives ClockWise with Inferior_Arc, 2 gives ClockWise with
        /// Major_Arc, 1 gives Anti_ClockWise with Inferior_Arc, and 3 gives Anti_ClockWise with
        /// Major_Arc. Any other value, such as 1.5 or 4, matches no branch and leaves both fields
        /// as they were.
        /// </summary>
        public virtual void ResolveArcDirection()
        {
            if (this.Ds == 0 || this.Ds == 2)
            {
                this.Direction = Fentavan.Drawing.Application.MPRCoordinateConvert.Constant.Pointinfo.ClockDirection.ClockWise;

                if (this.Ds == 0)
                {
                    this.Arc = Application.MPRCoordinateConvert.Constant.Pointinfo.ArcType.Inferior_Arc;
                    return;
                }
                else if (this.Ds == 2)
                {
                    this.Arc = Application.MPRCoordinateConvert.Constant.Pointinfo.ArcType.Major_Arc;
                    return;
                }
            }
            else if (this.Ds == 1 || this.Ds == 3)
            {
                this.Direction = Application.MPRCoordinateConvert.Constant.Pointinfo.ClockDirection.Anti_ClockWise;

                if (this.Ds == 1)
                {
                    this.Arc = Application.MPRCoordinateConvert.Constant.Pointinfo.ArcType.Inferior_Arc;
                    return;
                }
                else if (this.Ds == 3)
                {
                    this.Arc = Application.MPRCoordinateConvert.Constant.Pointinfo.ArcType.Major_Arc;
                    return;
                }
            }
        }
    }
}
