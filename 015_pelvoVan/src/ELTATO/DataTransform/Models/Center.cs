/*
 * Serializable holder of three double values named x, y and z.
 */
using System;

namespace ELTATO.DataTransform.Models
{
    [Serializable]
    public class Center
    {
        public double x { get; set; }

        public double y { get; set; }

        public double z { get; set; }
    }
}
