/*
 * Input for editing one imported part line. It covers identity fields, planned start, quantities,
 * dimensions, grain, material, edging, laminates, CNC program names, labelling, thirty ADDINFO
 * slots and an optional link to its import file. Limits come only from DataAnnotations, so they
 * apply where the framework validates the model. String caps vary by group: 255 for file name,
 * description, material and route, 50 for QuantityUnit, 100 for most codes, 80 for edges, and 300
 * for comments and ADDINFO slots. Unlike the log and queue DTOs, it carries no Id or audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.ImportFileDetails
{
    public class ImportFileDetailUpdateDto
    {
        /// <summary>
        /// Required on a string rejects null, empty and whitespace-only text by default. So
        /// FileName, Type and ArticleNumber must each hold visible characters within their caps.
        /// </summary>
        [Required]
        [StringLength(255)]
        public string FileName { get; set; }
        [Required]
        [StringLength(100)]
        public string Type { get; set; }
        [StringLength(100)]
        public string Barcode { get; set; }
        [StringLength(100)]
        public string OrderItemNumber { get; set; }
        [Required]
        [StringLength(100)]
        public string ArticleNumber { get; set; }
        [StringLength(255)]
        public string ArticleDescription { get; set; }
        [StringLength(100)]
        public string ArticleGroup { get; set; }
        /// <summary>
        /// StartDatePlanned is a non-nullable DateTime with no Required, so leaving it out yields
        /// DateTime.MinValue rather than an error.
        /// </summary>
        public DateTime StartDatePlanned { get; set; }
        /// <summary>
        /// The Required attribute itself never fails on a non-nullable decimal, since the value is
        /// never null, so a Quantity of 0 passes it. The same holds for Grain, CuttingLength and
        /// CuttingWidth.
        /// </summary>
        [Required]
        public decimal Quantity { get; set; }
        [StringLength(50)]
        public string QuantityUnit { get; set; }
        /// <summary>
        /// MaximumQuantity, Length, Width and Thickness are non-nullable and have no attribute, so
        /// they hold 0 when unset.
        /// </summary>
        public decimal MaximumQuantity { get; set; }
        [StringLength(100)]
        public string Hinge { get; set; }
        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public decimal Thickness { get; set; }
        [Required]
        public int Grain { get; set; }
        [StringLength(255)]
        public string Material { get; set; }
        [Required]
        public decimal CuttingLength { get; set; }
        [Required]
        public decimal CuttingWidth { get; set; }
        /// <summary>
        /// FinishLength and FinishWidth are nullable, so null stays distinct from a finish size of
        /// 0, unlike the cutting sizes above.
        /// </summary>
        public decimal? FinishLength { get; set; }
        public decimal? FinishWidth { get; set; }
        [StringLength(100)]
        public string ProcurementType { get; set; }
        [StringLength(255)]
        public string ProductionRoute { get; set; }
        /// <summary>
        /// The edge diagram and the four edge sides share an 80-character cap.
        /// </summary>
        [StringLength(80)]
        public string EdgeDiagram { get; set; }
        [StringLength(80)]
        public string EdgeFront { get; set; }
        [StringLength(80)]
        public string EdgeRight { get; set; }
        [StringLength(80)]
        public string EdgeBack { get; set; }
        [StringLength(80)]
        public string EdgeLeft { get; set; }
        [StringLength(300)]
        public string AdditionalComments { get; set; }
        [StringLength(100)]
        public string FrontLaminate { get; set; }
        [StringLength(100)]
        public string BackLaminate { get; set; }
        [StringLength(100)]
        public string CncProgramName { get; set; }
        [StringLength(100)]
        public string CncProgramName1 { get; set; }
        [StringLength(100)]
        public string CncProgramName2 { get; set; }
        [StringLength(100)]
        public string ExternalId { get; set; }
        [StringLength(100)]
        public string PartFamily { get; set; }
        [StringLength(100)]
        public string LabelLayoutName { get; set; }
        /// <summary>
        /// LabelDemand is a plain int that defaults to 0. RotationAngle is nullable, so an absent
        /// angle stays null instead of 0.
        /// </summary>
        public int LabelDemand { get; set; }
        public double? RotationAngle { get; set; }
        /// <summary>
        /// ADDINFO1 to ADDINFO30 are unpadded and optional, each up to 300 characters.
        /// </summary>
        [StringLength(300)]
        public string ADDINFO1 { get; set; }
        [StringLength(300)]
        public string ADDINFO2 { get; set; }
        [StringLength(300)]
        public string ADDINFO3 { get; set; }
        [StringLength(300)]
        public string ADDINFO4 { get; set; }
        [StringLength(300)]
        public string ADDINFO5 { get; set; }
        [StringLength(300)]
        public string ADDINFO6 { get; set; }
        [StringLength(300)]
        public string ADDINFO7 { get; set; }
        [StringLength(300)]
        public string ADDINFO8 { get; set; }
        [StringLength(300)]
        public string ADDINFO9 { get; set; }
        [StringLength(300)]
        public string ADDINFO10 { get; set; }
        [StringLength(300)]
        public string ADDINFO11 { get; set; }
        [StringLength(300)]
        public string ADDINFO12 { get; set; }
        [StringLength(300)]
        public string ADDINFO13 { get; set; }
        [StringLength(300)]
        public string ADDINFO14 { get; set; }
        [StringLength(300)]
        public string ADDINFO15 { get; set; }
        [StringLength(300)]
        public string ADDINFO16 { get; set; }
        [StringLength(300)]
        public string ADDINFO17 { get; set; }
        [StringLength(300)]
        public string ADDINFO18 { get; set; }
        [StringLength(300)]
        public string ADDINFO19 { get; set; }
        [StringLength(300)]
        public string ADDINFO20 { get; set; }
        [StringLength(300)]
        public string ADDINFO21 { get; set; }
        [StringLength(300)]
        public string ADDINFO22 { get; set; }
        [StringLength(300)]
        public string ADDINFO23 { get; set; }
        [StringLength(300)]
        public string ADDINFO24 { get; set; }
        [StringLength(300)]
        public string ADDINFO25 { get; set; }
        [StringLength(300)]
        public string ADDINFO26 { get; set; }
        [StringLength(300)]
        public string ADDINFO27 { get; set; }
        [StringLength(300)]
        public string ADDINFO28 { get; set; }
        [StringLength(300)]
        public string ADDINFO29 { get; set; }
        [StringLength(300)]
        public string ADDINFO30 { get; set; }
        /// <summary>
        /// Nullable, and no attribute requires a value, so a detail can be updated with no import
        /// file link.
        /// </summary>
        public Guid? ImportFileId { get; set; }

    }
}
