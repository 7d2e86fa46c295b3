/*
 * Returns one import file detail row to callers, holding the same columns as the create input but
 * with no validation attributes. Inheriting ABP's AuditedEntityDto<Guid> adds Id along with
 * CreationTime, CreatorId, LastModificationTime and LastModifierId. The row's identity and audit
 * trail therefore come from the base type, not from properties declared here.
 */
namespace Fentavan.Optimization.ImportFileDetails
{
    using System;
    using Volo.Abp.Application.Dtos;

    public class ImportFileDetailDto : AuditedEntityDto<Guid>
    {
        public string FileName { get; set; }

        public string Type { get; set; }

        public string Barcode { get; set; }

        public string OrderItemNumber { get; set; }

        public string ArticleNumber { get; set; }

        public string ArticleDescription { get; set; }

        public string ArticleGroup { get; set; }

        /// <summary>
        /// Non-nullable, so this property cannot report an absent planned start; it holds
        /// DateTime.MinValue if never assigned.
        /// </summary>
        public DateTime StartDatePlanned { get; set; }

        public decimal Quantity { get; set; }

        public string QuantityUnit { get; set; }

        public decimal MaximumQuantity { get; set; }

        public string Hinge { get; set; }

        public decimal Length { get; set; }

        public decimal Width { get; set; }

        public decimal Thickness { get; set; }

        /// <summary>
        /// Grain and LabelDemand are int, while dimensions and quantities use decimal so they hold
        /// exact decimal values.
        /// </summary>
        public int Grain { get; set; }

        public string Material { get; set; }

        public decimal CuttingLength { get; set; }

        public decimal CuttingWidth { get; set; }

        /// <summary>
        /// FinishLength and FinishWidth are the only nullable measurements, so null here is
        /// distinct from a zero finish size.
        /// </summary>
        public decimal? FinishLength { get; set; }

        public decimal? FinishWidth { get; set; }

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

        public int LabelDemand { get; set; }

        /// <summary>
        /// RotationAngle is double? rather than decimal, matching the input DTO.
        /// </summary>
        public double? RotationAngle { get; set; }

        /// <summary>
        /// ADDINFO1 through ADDINFO30 carry the extra text columns under the same names as in the
        /// create input.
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
        /// Link to the parent import file; it is null when the row has none.
        /// </summary>
        public Guid? ImportFileId { get; set; }
    }
}
