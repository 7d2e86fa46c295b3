/*
 * Marks a point as a contour start by setting its type to KP, optionally with a given index.
 */
using Fentavan.Drawing.Constant;

namespace MprPoints
{
    internal class ContourStartPoint : PointInfo
    {
        public ContourStartPoint()
        {
            this.Type = Fentavan.Drawing.Application.MPRCoordinateConvert.Constant.Pointinfo.PointType.KP;
        }
        public ContourStartPoint(int number)
            : base()
        {
            this.Type = Fentavan.Drawing.Application.MPRCoordinateConvert.Constant.Pointinfo.PointType.KP;
            // Only this constructor sets Index.
            this.Index = number;
        }
    }
}
