/*
 * Serializable three-dimensional location with double-precision x, y and z.
 */
using System;

namespace ELTATO.DataTransform.Models
{
    [Serializable]
    public class Position
    {
        public double x { get; set; }
        public double y { get; set; }
        public double z { get; set; }
    }
}
