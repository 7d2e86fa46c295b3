/*
 * Defines the input accepted when one import file detail row is created, using DataAnnotations
 * attributes that ABP and ASP.NET Core validation check. StringLength caps a string's length and
 * lets null through, while Required on a string rejects null, empty and whitespace-only text.
 * Required on a non-nullable value type such as decimal or int cannot detect a missing value,
 * because an omitted number binds as 0. The row carries the same columns as the output DTO, plus
 * an optional parent ImportFileId.
 */
namespace Fentavan.Optimization.ImportFileDetails
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class ImportFileDetailCreateDto
    {
        /// <summary>
        /// FileName, Type and ArticleNumber are the only strings that must be non-empty. FileName
        /// may be up to 255 characters, and the other two up to 100.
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
        /// This property is non-nullable and has no Required attribute, so an omitted
        /// StartDatePlanned arrives as DateTime.MinValue rather than failing validation.
        /// </summary>
        public DateTime StartDatePlanned { get; set; }

        /// <summary>
        /// A decimal is never null, so an omitted Quantity binds as 0 and still satisfies Required.
        /// The same holds for Grain, CuttingLength and CuttingWidth.
        /// </summary>
        [Required]
        public decimal Quantity { get; set; }

        [StringLength(50)]
        public string QuantityUnit { get; set; }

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
        /// FinishLength and FinishWidth are the only nullable dimensions, so they alone can be
        /// omitted as null instead of 0.
        /// </summary>
        public decimal? FinishLength { get; set; }

        public decimal? FinishWidth { get; set; }

        [StringLength(100)]
        public string ProcurementType { get; set; }

        [StringLength(255)]
        public string ProductionRoute { get; set; }

        /// <summary>
        /// The edge fields are capped at 80 characters, shorter than the 100 used for most short
        /// text columns.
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

        /// <summary>
        /// AdditionalComments shares the 300-character limit used by every ADDINFO column.
        /// </summary>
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
        /// LabelDemand becomes 0 when omitted, whereas RotationAngle below is nullable and stays
        /// null.
        /// </summary>
        public int LabelDemand { get; set; }

        public double? RotationAngle { get; set; }

        /// <summary>
        /// Each of ADDINFO1 to ADDINFO30 is optional free text of up to 300 characters.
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
        /// Optional parent import file id; null passes validation.
        /// </summary>
        public Guid? ImportFileId { get; set; }
    }
}
