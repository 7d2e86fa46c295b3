/*
 * Holds the query for a paged, sorted list of import file detail rows. Each text column of a
 * detail row appears here as one optional string. Each numeric or date column becomes a pair of
 * nullable Min and Max bounds, so a value-type column such as Quantity maps to QuantityMin and
 * QuantityMax. Paging and sorting come from ABP's PagedAndSortedResultRequestDto, which supplies
 * Sorting, SkipCount and MaxResultCount. No property has an initializer, so anything a caller
 * leaves out stays null.
 */
namespace Fentavan.Optimization.ImportFileDetails
{
    using System;
    using Volo.Abp.Application.Dtos;

    public class GetImportFileDetailsInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// A single free-text value kept apart from the per-column filters; it is null unless the
        /// caller supplies it.
        /// </summary>
        public string FilterText { get; set; }

        public string FileName { get; set; }

        public string Type { get; set; }

        public string Barcode { get; set; }

        public string OrderItemNumber { get; set; }

        public string ArticleNumber { get; set; }

        public string ArticleDescription { get; set; }

        public string ArticleGroup { get; set; }

        /// <summary>
        /// The date bounds are nullable, so a caller may set only StartDatePlannedMin, only
        /// StartDatePlannedMax, or both.
        /// </summary>
        public DateTime? StartDatePlannedMin { get; set; }

        public DateTime? StartDatePlannedMax { get; set; }

        public decimal? QuantityMin { get; set; }

        public decimal? QuantityMax { get; set; }

        public string QuantityUnit { get; set; }

        public decimal? MaximumQuantityMin { get; set; }

        public decimal? MaximumQuantityMax { get; set; }

        public string Hinge { get; set; }

        public decimal? LengthMin { get; set; }

        public decimal? LengthMax { get; set; }

        public decimal? WidthMin { get; set; }

        public decimal? WidthMax { get; set; }

        public decimal? ThicknessMin { get; set; }

        public decimal? ThicknessMax { get; set; }

        /// <summary>
        /// The Grain and LabelDemand bounds are int? because the row stores those columns as int.
        /// The RotationAngle bounds below are double? to match its double column.
        /// </summary>
        public int? GrainMin { get; set; }

        public int? GrainMax { get; set; }

        public string Material { get; set; }

        public decimal? CuttingLengthMin { get; set; }

        public decimal? CuttingLengthMax { get; set; }

        public decimal? CuttingWidthMin { get; set; }

        public decimal? CuttingWidthMax { get; set; }

        public decimal? FinishLengthMin { get; set; }

        public decimal? FinishLengthMax { get; set; }

        public decimal? FinishWidthMin { get; set; }

        public decimal? FinishWidthMax { get; set; }

        public string ProcurementType { get; set; }

        public string ProductionRoute { get; set; }

        public string EdgeDiagram { get; set; }

        public string EdgeFront { get; set; }

        public string EdgeRight { get; set; }

        public string EdgeBack { get; set; }

        public string EdgeLeft { get; set; }

        public string AdditionalComments { get; set; }

        public string FrontLaminate { get; set; }

        public string BackLaminate { get; set; }

        public string CncProgramName { get; set; }

        public string CncProgramName1 { get; set; }

        public string CncProgramName2 { get; set; }

        public string ExternalId { get; set; }

        public string PartFamily { get; set; }

        public string LabelLayoutName { get; set; }

        public int? LabelDemandMin { get; set; }

        public int? LabelDemandMax { get; set; }

        public double? RotationAngleMin { get; set; }

        public double? RotationAngleMax { get; set; }

        /// <summary>
        /// ADDINFO1 through ADDINFO30 mirror the thirty ADDINFO string columns of the create and
        /// output DTOs, with one optional string filter each.
        /// </summary>
        public string ADDINFO1 { get; set; }

        public string ADDINFO2 { get; set; }

        public string ADDINFO3 { get; set; }

        public string ADDINFO4 { get; set; }

        public string ADDINFO5 { get; set; }

        public string ADDINFO6 { get; set; }

        public string ADDINFO7 { get; set; }

        public string ADDINFO8 { get; set; }

        public string ADDINFO9 { get; set; }

        public string ADDINFO10 { get; set; }

        public string ADDINFO11 { get; set; }

        public string ADDINFO12 { get; set; }

        public string ADDINFO13 { get; set; }

        public string ADDINFO14 { get; set; }

        public string ADDINFO15 { get; set; }

        public string ADDINFO16 { get; set; }

        public string ADDINFO17 { get; set; }

        public string ADDINFO18 { get; set; }

        public string ADDINFO19 { get; set; }

        public string ADDINFO20 { get; set; }

        public string ADDINFO21 { get; set; }

        public string ADDINFO22 { get; set; }

        public string ADDINFO23 { get; set; }

        public string ADDINFO24 { get; set; }

        public string ADDINFO25 { get; set; }

        public string ADDINFO26 { get; set; }

        public string ADDINFO27 { get; set; }

        public string ADDINFO28 { get; set; }

        public string ADDINFO29 { get; set; }

        public string ADDINFO30 { get; set; }

        /// <summary>
        /// Optional id of the parent import file. As a Guid? it is null when not given, which is
        /// distinct from Guid.Empty.
        /// </summary>
        public Guid? ImportFileId { get; set; }
    }
}
