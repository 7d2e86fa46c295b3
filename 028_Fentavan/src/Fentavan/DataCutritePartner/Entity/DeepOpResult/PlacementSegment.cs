/*
 * Holds one point as an integer Id with double x and y coordinates.
 */
using System;

namespace Fentavan.DataCutritePartner.Entity.DeepOpResult
{
    public class PlacementSegment
    {
        public Int32 Id { get; set; }
        public double x { get; set; }
        public double y { get; set; }
    }
}
