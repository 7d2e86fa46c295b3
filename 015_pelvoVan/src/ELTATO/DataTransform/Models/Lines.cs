/*
 * Serializable description of one path segment. The arc and ellipse fields are nullable so that a
 * segment can leave them unset, while type always carries a value.
 */
using System;

namespace ELTATO.DataTransform.Models
{
    [Serializable]
    public class Lines
    {
        public bool? clockwise { get; set; }
        public bool? minorArc { get; set; }
        public int? ellipseA { get; set; }
        public int? ellipseB { get; set; }
        public int? ellipseCenterVector { get; set; }
        public int type { get; set; }
        public string radius { get; set; }
    }
}
