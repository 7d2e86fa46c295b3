/*
 * Carries x, y and z as doubles, each starting at zero until it is set.
 */
using System;

namespace ELTATO.DataTransform.Models
{
    [Serializable]
    public class AbsRotation
    {
        public double x { get; set; }

        public double y { get; set; }

        public double z { get; set; }
    }
}
