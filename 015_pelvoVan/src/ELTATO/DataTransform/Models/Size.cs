/*
 * Three double properties, x, y and z, in a serializable class.
 */
using System;

namespace ELTATO.DataTransform.Models
{
    [Serializable]
    public class Size
    {
        public double x { get; set; }

        public double y { get; set; }

        public double z { get; set; }
    }
}
