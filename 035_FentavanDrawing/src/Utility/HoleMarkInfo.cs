/*
 * Holds a mutable record of one hole mark: position, diameter, depth, width, length, drill kind,
 * through flag, offsets and angle. It has no logic, so units come from its callers.
 */
using System.Drawing;
using Fentavan.Drawing.Domain.Dtos;
using Fentavan.Drawing.Domain.Enums;

namespace Fentavan.Drawing.Utility
{
    internal class HoleMarkInfo
    {
        public PointF Location { get; set; }

        public float Diameter { get; set; }

        public float Depth { get; set; }

        public float Width { get; set; }

        public float Length { get; set; }

        public DrillTYPEDescibe Kind { get; set; }

        public bool IsThrough { get; set; }

        public float OffsetX { get; set; }

        public float OffsetY { get; set; }

        public float Angle { get; set; }
    }
}
