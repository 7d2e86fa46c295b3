using System.Collections.Generic;

namespace Fentavan.DataCutting.Utility.FileCore.SawFile
{
    /// <summary>
    /// Represents a single board (sheet) of material to be cut.
    /// </summary>
    public class Board
    {
        /// <summary>The name/identifier of this board. </summary>
        public string BoardName { get; set; }

        /// <summary>The weight of the board. </summary>
        public float BoardWeight { get; set; }

        /// <summary>The height of the board. </summary>
        public float BoardHeight { get; set; }

        /// <summary>The thickness of the board. </summary>
        public float BoardThiness { get; set; }

        /// <summary>The material code of this board. </summary>
        public string BoardCode { get; set; }

        /// <summary>The grain direction of this board. </summary>
        public string Grain { get; set; }
    }

    /// <summary>
    /// Represents a single part to be cut from a board.
    /// </summary>
    public class Part
    {
        /// <summary>The name of the part. </summary>
        public string PartName { get; set; }

        /// <summary>The name of the board/material this part is assigned to. </summary>
        public string BoardName { get; set; }

        /// <summary>The width dimension of the part. </summary>
        public decimal PartWidth { get; set; }

        /// <summary>The height dimension of the part. </summary>
        public decimal PartHeight { get; set; }

        /// <summary>
        /// Indicates whether the part is rotated.
        /// </summary>
        public bool IsRotate { get; set; }

        /// <summary>The barcode associated with this part. </summary>
        public string Barcode { get; set; }

        /// <summary>The number of parts that need to be produced. Defaults to 1. </summary>
        public int RequireQty { get; set; } = 1;

        /// <summary>
        /// The index of this part instance.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Indicates whether this part was added as a refill.
        /// </summary>
        public bool IsRefilledPart { get; set; }
    }

    /// <summary>
    /// Describes a single cut pattern: which board, whether it was rotated,
    /// how many panels it yields, and the number of cycles.
    /// </summary>
    public class CutPattenInfo
    {
        /// <summary>The index of the board being cut. </summary>
        public int BoardIndex { get; set; }

        /// <summary>Indicates whether this pattern is rotated. </summary>
        public bool isRotate { get; set; }

        /// <summary>The number of panels in this pattern. </summary>
        public int PanelQuantity { get; set; }

        /// <summary>The number of cycles of this pattern. </summary>
        public int NumberOfCycles { get; set; }
    }

    /// <summary>
    /// Holds the boards, parts, cut patterns, saw program lines and
    /// per-material cut configurations of a saw file. The lists start empty: the reader adds to
    /// them record by record.
    /// </summary>
    public class SawFile
    {
        /// <summary>The boards to be cut. </summary>
        public List<Board> BoardList { get; set; } = new List<Board>();

        /// <summary>The remnant boards. </summary>
        public List<Part> RemanBoardList { get; set; } = new List<Part>();

        /// <summary>The parts to be cut. </summary>
        public List<Part> PartList { get; set; } = new List<Part>();

        /// <summary>The saw program lines. </summary>
        public List<string> SawStrs { get; set; } = new List<string>();

        /// <summary>The cut patterns. </summary>
        public List<CutPattenInfo> CutPattenInfos { get; set; } = new List<CutPattenInfo>();

        /// <summary>The part header lines. </summary>
        public List<string> PartHeader { get; set; } = new List<string>();

        /// <summary>The cut configurations by key. </summary>
        public Dictionary<string, CutImageConfig> CutImageConfig { get; set; } = new Dictionary<string, CutImageConfig>();
    }

    /// <summary>
    /// Represents the cutting parameters used for cutting a material.
    /// </summary>
    public class CutImageConfig
    {
        /// <summary>Front trimming along the longitudinal axis. </summary>
        public float LongtitudinalTrimmingFront { get; set; }

        /// <summary>Rear trimming along the longitudinal axis. </summary>
        public float LongtitudinalTrimmingRear { get; set; }

        /// <summary>Front trimming along the transverse axis. </summary>
        public float TransverseTrimmingFront { get; set; }

        /// <summary>Rear trimming along the transverse axis. </summary>
        public float TransverseTrimmingRear { get; set; }

        /// <summary>The name of the material being cut. </summary>
        public string MatName { get; set; }

        /// <summary>Diameter of the longitudinal saw blade. </summary>
        public float SawBladeDiaLs { get; set; }

        /// <summary>Diameter of the transverse saw blade. </summary>
        public float SawBladeDiaTs { get; set; }

        /// <summary>Diameter of the horizontal saw blade. </summary>
        public float SawBladeDiaHs { get; set; }

        /// <summary>Thickness of the longitudinal saw blade. </summary>
        public float SawBladeSthLs { get; set; }

        /// <summary>Thickness of the transverse saw blade. </summary>
        public float SawBladeSthTs { get; set; }

        /// <summary>Thickness of the horizontal saw blade. </summary>
        public float SawBladeSthHs { get; set; }

        /// <summary>Trim cut for the front recut. Defaults to 0. </summary>
        public float TrimCutForFrontRecut { get; set; } = 0;

        /// <summary>Trim cut for the rear recut. Defaults to 0. </summary>
        public float TrimCutForRearRecut { get; set; } = 0;

        /// <summary>The grain direction of the material. </summary>
        public string Grain { get; set; }

        /// <summary>The saw image configuration. </summary>
        public SawImageConfig SawImageConfig { get; set; }

        /// <summary>The index of this cut configuration. </summary>
        public int Index { get; set; }
    }
}
