/*
 * Holds one placed block: its ResultHeaders and NestPaths lists, float size, offset and content
 * dimensions, three flags, PNG, NC and MPR file paths, and an SVG string.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.DataCutritePartner.Entity.DeepOpResult
{
    public class PlacementBlockInfo
    {
        public Int32 Id { get; set; }
        public List<ResultHeaders> ResultHeaders { get; set; }
        public List<NestPath> NestPaths { get; set; }
        public string BlackInfoText { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public float OffsetX { get; set; }
        public float OffsetY { get; set; }
        public float ContentWidth { get; set; }
        public float ContentHeight { get; set; }
        public Boolean IsUsed { get; set; }
        public Boolean IsSplit { get; set; }
        public Boolean IsOp { get; set; }
        public string PngFilePath { get; set; }
        public string NcFilePath { get; set; }
        public string MprFilePath { get; set; }
        public string SvgDocString { get; set; }
        /// <summary>
        /// These four figures are stored as strings, so any numeric use needs parsing first.
        /// </summary>
        public string UsdAreaSum { get; set; }
        public string Waste { get; set; }
        public string AreaRation { get; set; }
        public string PakingArea { get; set; }
        /// <summary>
        /// Set separately from ResultHeaders; nothing here keeps it equal to that list's count.
        /// </summary>
        public int HeaderCount { get; set; }
    }
}
