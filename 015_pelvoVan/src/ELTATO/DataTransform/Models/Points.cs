/*
 * Serializable two-dimensional point with double-precision x and y coordinates.
 */
using System;

namespace ELTATO.DataTransform.Models
{
    [Serializable]
    public class Points
    {
        public double x { get; set; }
        public double y { get; set; }
    }
}
