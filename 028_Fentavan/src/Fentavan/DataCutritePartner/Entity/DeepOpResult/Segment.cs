/*
 * Same fields as PlacementSegment: an integer Id and double x and y.
 */
using System;

namespace Fentavan.DataCutritePartner.Entity.DeepOpResult
{
    public class Segment
    {
        public Int32 Id { get; set; }
        public double x { get; set; }
        public double y { get; set; }
    }
}
