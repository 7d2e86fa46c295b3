/*
 * Holds three double components, x, y and z, in a serializable class whose values can be changed
 * after construction.
 */
using System;

namespace ELTATO.DataTransform.Models
{
    [Serializable]
    public class AbsPosition
    {
        public double x { get; set; }

        public double y { get; set; }

        public double z { get; set; }
    }
}
