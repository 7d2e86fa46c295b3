/*
 * Serializable outline that pairs a list of segment descriptions with a list of x/y points.
 */
using System;
using System.Collections.Generic;

namespace ELTATO.DataTransform.Models
{
    [Serializable]
    public class Path
    {
        public List<Lines> lines { get; set; }
        public List<Points> points { get; set; }
    }

}
