/*
 * Two plain records built from auto-properties with no logic: GlassCutterInfo carries seven
 * fields, a KnifeType and a list of HoleKnife entries that repeat those same seven fields. Speeds
 * are strings kept exactly as given, and Diameter is the only number.
 */
using Fentavan.DataCutritePartner.Entity.Enums;
using System;
using System.Collections.Generic;

namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    [Serializable]
    public class GlassCutterInfo
    {
        public string GCode { get; set; }
        public float Diameter { get; set; }
        public string BeforeG { get; set; }
        public string AfterG { get; set; }
        public string FeedRate { get; set; }
        public string RetractionSpeed { get; set; }
        public string ZSpeed { get; set; }

        public KnifeType KnifeType { get; set; }

        /// <summary>
        /// Null on a new instance, since no constructor creates it; assign a list before adding
        /// entries.
        /// </summary>
        public List<HoleKnife> HoleKnifes { get; set; }
    }

    [Serializable]
    public class HoleKnife
    {
        public string GCode { get; set; }
        public float Diameter { get; set; }
        public string BeforeG { get; set; }
        public string AfterG { get; set; }
        public string FeedRate { get; set; }
        public string RetractionSpeed { get; set; }
        public string ZSpeed { get; set; }
    }
}
