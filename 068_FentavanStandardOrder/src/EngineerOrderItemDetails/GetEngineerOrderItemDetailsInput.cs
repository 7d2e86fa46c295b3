/*
 * Describes query options for order item details: paging and sorting from the ABP base class, a
 * free-text FilterText, and one optional value per detail column. Each string, bool and Guid
 * column appears as a single nullable property. Each numeric column of the update DTO becomes a
 * Min and Max pair of the same numeric type. Every property is nullable and none has an
 * initializer, so a new instance carries no filter values.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.EngineerOrderItemDetails
{
    /// <summary>
    /// PagedAndSortedResultRequestDto supplies SkipCount, MaxResultCount and Sorting, so callers
    /// page and order results through those inherited properties.
    /// </summary>
    public class GetEngineerOrderItemDetailsInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// FilterText has no matching column in the update DTO and is separate from the per-column
        /// properties.
        /// </summary>
        public string? FilterText { get; set; }

        public string? ArticleID { get; set; }
        public string? Assembly_Id { get; set; }
        /// <summary>
        /// Range pairs keep the column's numeric type: AssemblyArea is a float, so both of its
        /// bounds are float?.
        /// </summary>
        public float? AssemblyAreaMin { get; set; }
        public float? AssemblyAreaMax { get; set; }
        public string? BackUPI { get; set; }
        public string? Barcode { get; set; }
        /// <summary>
        /// Int columns such as BomFlag get int? bounds here even though the update DTO marks them
        /// Required, so null can mean no bound.
        /// </summary>
        public int? BomFlagMin { get; set; }
        public int? BomFlagMax { get; set; }
        public string? CabinetAssembly { get; set; }
        public string? Checksum1 { get; set; }
        public string? Checksum2 { get; set; }
        public string? CICategory { get; set; }
        /// <summary>
        /// ClengMin and ClengMax are float while CLengthMin and CLengthMax are double, matching
        /// Cleng and CLength in the update DTO; despite the close names they are distinct
        /// properties.
        /// </summary>
        public float? ClengMin { get; set; }
        public float? ClengMax { get; set; }
        public double? CLengthMin { get; set; }
        public double? CLengthMax { get; set; }
        public string? CncBarcode1 { get; set; }
        public string? CncBarcode2 { get; set; }
        public float? CntMin { get; set; }
        public float? CntMax { get; set; }
        public string? ComponentAssembly { get; set; }
        public int? ConnectionStatusMin { get; set; }
        public int? ConnectionStatusMax { get; set; }
        public string? Cpid { get; set; }
        public float? CthkMin { get; set; }
        public float? CthkMax { get; set; }
        public string? CUCategory { get; set; }
        public int? CutFlagMin { get; set; }
        public int? CutFlagMax { get; set; }
        public float? CwidthMin { get; set; }
        public float? CwidthMax { get; set; }
        public string? DetailName { get; set; }
        public float? DetailPriceMin { get; set; }
        public float? DetailPriceMax { get; set; }
        public int? DetailTypeMin { get; set; }
        public int? DetailTypeMax { get; set; }
        /// <summary>
        /// Unlike GetEngineerOrderItemDetailsForOrderIdDiscriminatorInput, this Discriminator has
        /// no default, so it stays null unless a caller sets it.
        /// </summary>
        public string? Discriminator { get; set; }
        public string? DRCategory { get; set; }
        public string? EBCategory { get; set; }
        public int? ErrorLevelMin { get; set; }
        public int? ErrorLevelMax { get; set; }
        /// <summary>
        /// Text columns appear as single string values, and this class adds no StringLength caps,
        /// so the update DTO's limits are not checked by this input's attributes.
        /// </summary>
        public string? ExceptionMsg { get; set; }
        public string? FCode { get; set; }
        public float? FlengMin { get; set; }
        public float? FlengMax { get; set; }
        public string? FName { get; set; }
        public float? FthkMin { get; set; }
        public float? FthkMax { get; set; }
        public float? FwidthMin { get; set; }
        public float? FwidthMax { get; set; }
        public string? IdText { get; set; }
        /// <summary>
        /// Info1 to Info20 follow the same string-sorted order as in the update DTO.
        /// </summary>
        public string? Info1 { get; set; }
        public string? Info10 { get; set; }
        public string? Info11 { get; set; }
        public string? Info12 { get; set; }
        public string? Info13 { get; set; }
        public string? Info14 { get; set; }
        public string? Info15 { get; set; }
        public string? Info16 { get; set; }
        public string? Info17 { get; set; }
        public string? Info18 { get; set; }
        public string? Info19 { get; set; }
        public string? Info2 { get; set; }
        public string? Info20 { get; set; }
        public string? Info3 { get; set; }
        public string? Info4 { get; set; }
        public string? Info5 { get; set; }
        public string? Info6 { get; set; }
        public string? Info7 { get; set; }
        public string? Info8 { get; set; }
        public string? Info9 { get; set; }
        /// <summary>
        /// These bools are nullable here although IsCreateProductionSolution and IsStandardPart are
        /// non-nullable in the update DTO, so null can stand apart from false.
        /// </summary>
        public bool? IsCreateProductionSolution { get; set; }
        public bool? IsPackage { get; set; }
        public string? Ispec { get; set; }
        public bool? IsStandardPart { get; set; }
        public string? Kms { get; set; }
        public float? LengthMin { get; set; }
        public float? LengthMax { get; set; }
        public string? MatBestellung { get; set; }
        public string? MatComment { get; set; }
        public string? Matgrid { get; set; }
        public float? MatgrorMin { get; set; }
        public float? MatgrorMax { get; set; }
        public string? Matid { get; set; }
        public string? Matname { get; set; }
        public string? MatOrderId { get; set; }
        public float? MatPriceMin { get; set; }
        public float? MatPriceMax { get; set; }
        public string? MatProducer { get; set; }
        public int? MetalErrorMin { get; set; }
        public int? MetalErrorMax { get; set; }
        public int? MetalPassMin { get; set; }
        public int? MetalPassMax { get; set; }
        /// <summary>
        /// MPE_TYPE, NCFlag, SysType and CutFlag are nullable ints in the update DTO, yet they
        /// still get Min/Max pairs.
        /// </summary>
        public int? MPE_TYPEMin { get; set; }
        public int? MPE_TYPEMax { get; set; }
        public int? NCFlagMin { get; set; }
        public int? NCFlagMax { get; set; }
        public string? Ncno { get; set; }
        public string? OrderId { get; set; }
        /// <summary>
        /// OrderItemId and EngineerOrderItemId are Guids and get single values, not ranges.
        /// </summary>
        public Guid? OrderItemId { get; set; }
        public string? PACategory { get; set; }
        public string? Parent_Id { get; set; }
        public int? PARTCATEGOMin { get; set; }
        public int? PARTCATEGOMax { get; set; }
        public int? PartMetalCntsMin { get; set; }
        public int? PartMetalCntsMax { get; set; }
        public string? Partposstr { get; set; }
        public string? ProductId { get; set; }
        public string? RendErpMat { get; set; }
        public string? RendErpSub { get; set; }
        public string? RendErpSut { get; set; }
        public float? RlengMin { get; set; }
        public float? RlengMax { get; set; }
        public string? Routing { get; set; }
        public string? RowId { get; set; }
        public float? RthkMin { get; set; }
        public float? RthkMax { get; set; }
        public float? RwidthMin { get; set; }
        public float? RwidthMax { get; set; }
        public string? SolutionConfigCode { get; set; }
        public string? SolutionConfigName { get; set; }
        public int? StatusMin { get; set; }
        public int? StatusMax { get; set; }
        public string? SurfBBestellung { get; set; }
        public string? SurfBComment { get; set; }
        public string? SurfBGrid { get; set; }
        /// <summary>
        /// The SurfB and SurfT groups have the same shape: strings as single values, and the Gror,
        /// len, thk and width floats as Min/Max pairs.
        /// </summary>
        public float? SurfBGrorMin { get; set; }
        public float? SurfBGrorMax { get; set; }
        public string? Surfbid { get; set; }
        public float? SurfBlenMin { get; set; }
        public float? SurfBlenMax { get; set; }
        public string? Surfbnam { get; set; }
        public string? SurfBOrderid { get; set; }
        public string? SurfBProducer { get; set; }
        public float? SurfBthkMin { get; set; }
        public float? SurfBthkMax { get; set; }
        public float? SurfBwidthMin { get; set; }
        public float? SurfBwidthMax { get; set; }
        public string? SurfTBestellung { get; set; }
        public string? SurfTComment { get; set; }
        public string? SurfTGrid { get; set; }
        public float? SurfTGrorMin { get; set; }
        public float? SurfTGrorMax { get; set; }
        public string? Surftid { get; set; }
        public float? SurfTlenMin { get; set; }
        public float? SurfTlenMax { get; set; }
        public string? Surftnam { get; set; }
        public string? SurfTOrderid { get; set; }
        public string? SurfTProducer { get; set; }
        public float? SurfTthkMin { get; set; }
        public float? SurfTthkMax { get; set; }
        public float? SurfTwidthMin { get; set; }
        public float? SurfTwidthMax { get; set; }
        public int? SysTypeMin { get; set; }
        public int? SysTypeMax { get; set; }
        public string? Text1 { get; set; }
        public string? Text2 { get; set; }
        public string? TextLong { get; set; }
        /// <summary>
        /// Thk, Weight and Width close the dimension ranges; Length appears earlier in the
        /// alphabetical sequence.
        /// </summary>
        public float? ThkMin { get; set; }
        public float? ThkMax { get; set; }
        public string? TopUPI { get; set; }
        public string? Unit { get; set; }
        public float? WeightMin { get; set; }
        public float? WeightMax { get; set; }
        public float? WidthMin { get; set; }
        public float? WidthMax { get; set; }
        /// <summary>
        /// Mirrors the update DTO's final EngineerOrderItemId link as a single nullable Guid.
        /// </summary>
        public Guid? EngineerOrderItemId { get; set; }
    }
}
