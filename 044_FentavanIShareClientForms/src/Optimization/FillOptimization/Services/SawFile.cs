/*
 * Holds what SawDeserializer reads from one saw file: boards, offcut boards, parts, pattern
 * strings and records, BRD1 headers, per-material settings keyed by name, and the raw lines.
 * CutImageConfig carries one material's trim, blade and recut sizes, with defaults that stand when
 * the file leaves a field empty.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization.Services
{
    public class SawFile
    {
        /// <summary>
        /// Creates each collection empty so the reader can add straight away; OriginCmd is not set
        /// here and stays null until ReadSawLines assigns it.
        /// </summary>
        public SawFile()
        {
            BoardList = new List<Board>();
            RemanBoardList = new List<Part>();
            PartList = new List<Part>();
            SawStrs = new List<string>();
            CutPattenInfos = new List<CutPattenInfo>();
            CutImageConfig = new Dictionary<string, CutImageConfig>();
            PartHeader = new List<string>();
        }
        public List<Board> BoardList { get; set; }

        public List<Part> RemanBoardList { get; set; }

        public List<Part> PartList { get; set; }

        public List<String> SawStrs { get; set; }

        public List<CutPattenInfo> CutPattenInfos { get; set; }

        public List<string> PartHeader { get; set; }

        /// <summary>
        /// Keyed by MatName, so each material name can appear once.
        /// </summary>
        public Dictionary<string, CutImageConfig> CutImageConfig { get; set; }

        public List<string> OriginCmd { get; set; }

    }
    public class CutImageConfig
    {
        public int MatIndex { get; set; }
        public float LongtitudinalTrimmingFront { get; set; }
        /// <summary>
        /// 纵向修边尺寸右上_后
        /// </summary>
        public float LongtitudinalTrimmingRear { get; set; }

        /// <summary>
        /// 横向修边尺寸左下_前
        /// </summary>
        public float TransverseTrimmingFront { get; set; }


        /// <summary>
        /// 横向修边尺寸右上_后
        /// </summary>
        public float TransverseTrimmingRear { get; set; }
        public string MatName { get; set; }
        /// <summary>
        /// Blade and recut values default to 5 and keep it when the matching MAT2 field is empty.
        /// </summary>
        public float SawBladeDiaLs { get; set; } = 5;
        public float SawBladeDiaTs { get; set; } = 5;
        public float SawBladeDiaHs { get; set; } = 5;

        public float SawBladeSthLs { get; set; } = 5;
        public float SawBladeSthTs { get; set; } = 5;
        public float SawBladeSthHs { get; set; } = 5;
        public float TrimCutForFrontRecut { get; set; } = 5;
        public float TrimCutForRearRecut { get; set; } = 5;
        /// <summary>
        /// Not set by SawDeserializer; starts as an empty string.
        /// </summary>
        public string BlockTextTemplet { get; set; } = "";
    }
}
