/*
 * Keeps x, y and z as doubles, which start at zero until set.
 */
using System;

namespace ELTATO.DataTransform.Models
{
    [Serializable]
    public class Rotate
    {
        public double x { get; set; }

        public double y { get; set; }

        public double z { get; set; }
    }
}
