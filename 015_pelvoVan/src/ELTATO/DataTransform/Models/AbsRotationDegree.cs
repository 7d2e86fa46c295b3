/*
 * Has the same shape as AbsRotation, three double properties x, y and z, but is a separate
 * serializable type.
 */
using System;

namespace ELTATO.DataTransform.Models
{
    [Serializable]
    public class AbsRotationDegree
    {
        public double x { get; set; }

        public double y { get; set; }

        public double z { get; set; }
    }
}
