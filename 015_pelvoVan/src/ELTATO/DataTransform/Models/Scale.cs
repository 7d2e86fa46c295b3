/*
 * Serializable scale factors along the x, y and z axes, held as doubles.
 */
using System;

namespace ELTATO.DataTransform.Models
{
    [Serializable]
    public class Scale
    {
        public double x { get; set; }
        public double y { get; set; }
        public double z { get; set; }
    }
}
