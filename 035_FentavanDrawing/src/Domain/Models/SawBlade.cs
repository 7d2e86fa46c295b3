using System.Drawing;
using Fentavan.Drawing.Domain.Dtos;
using Fentavan.Drawing.Domain.Enums;

namespace Fentavan.Drawing.Domain.Models
{
    /// <summary>
    /// A pocket or bore as the remark layout sees it: a rectangle around its centre.
    /// </summary>
    public class SawBlade : GrainLineDto
    {
        public PointF GetCenter() => Center;

        public float GetWidth() => SizeX;

        public float GetHeight() => SizeY;
    }

    public static class ParseFXMLearnStructModel
    {
        /// <summary>
        /// A pocket or bore recorded while it is drawn, set step by step. Length is its extent
        /// along X and Width its extent along Y.
        /// </summary>
        public class Drawing : SawBlade
        {
            public float DiameterValue { get; private set; }

            public bool IsFront { get; private set; }

            public DrillDirection DrillDirection { get; private set; }

            public float DepthValue { get; private set; }

            /// <summary>Z at which the machining starts.</summary>
            public float StartZ { get; private set; }

            /// <summary>Rotation about Z.</summary>
            public float Rotation { get; private set; }

            /// <summary>The machining face code (WGTYPE).</summary>
            public float Face { get; private set; }

            public Drawing CID(PointF center) { Center = center; return this; }

            public Drawing Diameter(float value) { DiameterValue = value; return this; }

            public Drawing FrontOrBack(bool isFront) { IsFront = isFront; return this; }

            public Drawing Direction(DrillDirection direction) { DrillDirection = direction; return this; }

            public Drawing Depth(float value) { DepthValue = value; return this; }

            public Drawing HProvide(float z) { StartZ = z; return this; }

            public Drawing OrientationRX(float angle) { Rotation = angle; return this; }

            public Drawing Length(float value) { SizeX = value; return this; }

            public Drawing Width(float value) { SizeY = value; return this; }

            public Drawing LaiObJd(float face) { Face = face; return this; }
        }
    }
}
