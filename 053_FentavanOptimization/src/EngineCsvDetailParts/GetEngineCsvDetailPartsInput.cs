/*
 * Describes a paged, sorted query over EngineCsvDetailPart records: PagedAndSortedResultRequestDto
 * supplies SkipCount, MaxResultCount and Sorting, and this class adds FilterText, one string per
 * text column and a nullable Min/Max pair per numeric or date column. Unlike the update DTO, no
 * property here carries a validation attribute, so any length or null value is accepted as it
 * arrives.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EngineCsvDetailParts
{
    public class GetEngineCsvDetailPartsInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// Every property in this class is a reference type or nullable, so an empty input object
        /// leaves every criterion unset.
        /// </summary>
        public string FilterText { get; set; }

        /// <summary>
        /// Only AddInfo01 to AddInfo30 appear here, in the same string order as the update DTO.
        /// </summary>
        public string AddInfo01 { get; set; }

        public string AddInfo10 { get; set; }

        public string AddInfo11 { get; set; }

        public string AddInfo12 { get; set; }

        public string AddInfo13 { get; set; }

        public string AddInfo14 { get; set; }

        public string AddInfo15 { get; set; }

        public string AddInfo16 { get; set; }

        public string AddInfo17 { get; set; }

        public string AddInfo18 { get; set; }

        public string AddInfo19 { get; set; }

        public string AddInfo02 { get; set; }

        public string AddInfo20 { get; set; }

        public string AddInfo21 { get; set; }

        public string AddInfo22 { get; set; }

        public string AddInfo23 { get; set; }

        public string AddInfo24 { get; set; }

        public string AddInfo25 { get; set; }

        public string AddInfo26 { get; set; }

        public string AddInfo27 { get; set; }

        public string AddInfo28 { get; set; }

        public string AddInfo29 { get; set; }

        public string AddInfo03 { get; set; }

        public string AddInfo30 { get; set; }

        public string AddInfo04 { get; set; }

        public string AddInfo05 { get; set; }

        public string AddInfo06 { get; set; }

        public string AddInfo07 { get; set; }

        public string AddInfo08 { get; set; }

        public string AddInfo09 { get; set; }

        /// <summary>
        /// From here the class also names columns that EngineCsvDetailPartUpdateDto lacks, such as
        /// ArticleNumber, CncProgramName1 and CuttingLength.
        /// </summary>
        public string AdditionalComments { get; set; }

        public string ArticleDescription { get; set; }

        public string ArticleGroup { get; set; }

        public string ArticleNumber { get; set; }

        public string BackLaminate { get; set; }

        public string Barcode { get; set; }

        public string CncProgramName { get; set; }

        public string CncProgramName1 { get; set; }

        public string CncProgramName2 { get; set; }

        /// <summary>
        /// Each Min/Max pair is two independent bounds; setting only CuttingLengthMin = 500 leaves
        /// CuttingLengthMax null.
        /// </summary>
        public float? CuttingLengthMin { get; set; }
        public float? CuttingLengthMax { get; set; }

        public float? CuttingWidthMin { get; set; }
        public float? CuttingWidthMax { get; set; }

        public string EdgeBack { get; set; }

        public string EdgeDiagram { get; set; }

        public string EdgeFront { get; set; }

        public string EdgeLeft { get; set; }

        public string EdgeRight { get; set; }

        public string ExternalId { get; set; }

        public string FileName { get; set; }

        public float? FinishLengthMin { get; set; }
        public float? FinishLengthMax { get; set; }

        public float? FinishWidthMin { get; set; }
        public float? FinishWidthMax { get; set; }

        public string FrontLaminate { get; set; }

        /// <summary>
        /// Grain, MaximumQuantity, Quantity and Status take int? bounds, while the size pairs take
        /// float?.
        /// </summary>
        public int? GrainMin { get; set; }
        public int? GrainMax { get; set; }

        public string Hinge { get; set; }

        public string LabelDemand { get; set; }

        public string LabelLayoutName { get; set; }

        public float? LengthMin { get; set; }
        public float? LengthMax { get; set; }

        public int? MaximumQuantityMin { get; set; }
        public int? MaximumQuantityMax { get; set; }

        public string OrderId { get; set; }

        public string OrderItemNumber { get; set; }

        public string PartFamily { get; set; }

        public string PlanNo { get; set; }

        public string ProcurementType { get; set; }

        public string ProductionRoute { get; set; }

        public int? QuantityMin { get; set; }
        public int? QuantityMax { get; set; }

        public string QuantityUnit { get; set; }

        public string RotationAngle { get; set; }

        /// <summary>
        /// StartDatePlanned and UploadTime take DateTime? bounds, so a date given without a time
        /// binds at 00:00 of that day.
        /// </summary>
        public DateTime? StartDatePlannedMin { get; set; }
        public DateTime? StartDatePlannedMax { get; set; }

        public int? StatusMin { get; set; }
        public int? StatusMax { get; set; }

        public float? ThicknessMin { get; set; }
        public float? ThicknessMax { get; set; }

        public DateTime? UploadTimeMin { get; set; }
        public DateTime? UploadTimeMax { get; set; }

        public string UsePlanNo { get; set; }

        public float? WidthMin { get; set; }
        public float? WidthMax { get; set; }

        /// <summary>
        /// A single Guid?, not a range: it names at most one EngineCsvInformation and may stay
        /// null.
        /// </summary>
        public Guid? EngineCsvInformationId { get; set; }


    }
}
