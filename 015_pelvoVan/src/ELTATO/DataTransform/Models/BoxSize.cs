/*
 * Stores three doubles, x, y and z, each of which can be set after construction.
 */
using System;

namespace ELTATO.DataTransform.Models
{
    [Serializable]
    public class BoxSize
    {
        public double x { get; set; }

        public double y { get; set; }

        public double z { get; set; }
    }
}
