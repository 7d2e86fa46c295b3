/*
 * Describes an order item detail as output data. It has the same scalar fields as the create
 * input, without any validation attributes, plus the identity and audit fields inherited from
 * ABP's AuditedEntityDto<Guid>. It holds no logic and carries only the values set by whatever code
 * fills it. Unlike the create input, it has none of the four nested create objects. It keeps only
 * the CatalogProductOrderItemId link to a parent item.
 */
using System;

using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetails
{
    /// <summary>
    /// AuditedEntityDto&lt;Guid&gt; adds Id, CreationTime, CreatorId, LastModificationTime and
    /// LastModifierId, so none of those are declared here.
    /// </summary>
    public class CatalogProductOrderItemDetailDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// No StringLength or Required attributes appear on this type. The length limits of the
        /// create input are therefore not applied to an instance of this class.
        /// </summary>
        public string ArticleID { get; set; }

        public string Assembly_Id { get; set; }
        public float? AssemblyArea { get; set; }

        public string BackUPI { get; set; }

        public string Barcode { get; set; }

        /// <summary>
        /// Non-nullable members such as BomFlag always hold a value, which is 0 or false when never
        /// set. A reader cannot tell an explicit zero from an unset one, whereas nullable members
        /// like AssemblyArea can be null instead.
        /// </summary>
        public int BomFlag { get; set; }

        public string CabinetAssembly { get; set; }

        public string Checksum1 { get; set; }

        public string Checksum2 { get; set; }

        public string CICategory { get; set; }
        public float? Cleng { get; set; }

        /// <summary>
        /// CLength stays a double and Cleng a float, as in the create input, so the two lengths
        /// keep different precision.
        /// </summary>
        public double? CLength { get; set; }

        public string CncBarcode1 { get; set; }

        public string CncBarcode2 { get; set; }

        public float Cnt { get; set; }

        public string ComponentAssembly { get; set; }

        public int ConnectionStatus { get; set; }

        /// <summary>
        /// Cost2 keeps the decimal type of the create input, while DetailPrice and MatPrice stay
        /// float.
        /// </summary>
        public decimal Cost2 { get; set; }

        /// <summary>
        /// Cpid is a plain string here. Its Required rule lives only on the create input, so
        /// nothing in this type stops it being null.
        /// </summary>
        public string Cpid { get; set; }
        public float? Cthk { get; set; }

        public string CUCategory { get; set; }
        public int? CutFlag { get; set; }
        public float? Cwidth { get; set; }

        public string DetailName { get; set; }

        public float DetailPrice { get; set; }

        public int DetailType { get; set; }

        public string Discriminator { get; set; }

        public float DrawerDepth { get; set; }

        public float DrawerHeight { get; set; }

        public float DrawerWidth { get; set; }

        public string DRCategory { get; set; }

        public string EBCategory { get; set; }

        public string EdgeInfo { get; set; }

        public int ErrorLevel { get; set; }
        public string ExceptionMsg { get; set; }

        public string FCode { get; set; }
        public float? Fleng { get; set; }

        public string FName { get; set; }
        public float? Fthk { get; set; }
        public float? Fwidth { get; set; }

        public string ID_SERIE { get; set; }

        public string IdNcno { get; set; }

        public string IdText { get; set; }

        /// <summary>
        /// The Info fields keep the create input's declaration order (1, then 10 to 15, then 2 to
        /// 9). Each is a plain string with no length limit on this type.
        /// </summary>
        public string Info1 { get; set; }

        public string Info10 { get; set; }

        public string Info11 { get; set; }

        public string Info12 { get; set; }

        public string Info13 { get; set; }

        public string Info14 { get; set; }

        public string Info15 { get; set; }

        public string Info2 { get; set; }

        public string Info3 { get; set; }

        public string Info4 { get; set; }

        public string Info5 { get; set; }

        public string Info6 { get; set; }

        public string Info7 { get; set; }

        public string Info8 { get; set; }

        public string Info9 { get; set; }

        public bool IsCreateProductionSolution { get; set; }
        public bool? IsPackage { get; set; }

        public string Ispec { get; set; }

        public bool IsReworkWorkpiece { get; set; }

        public bool IsStandardPart { get; set; }

        public bool IsUploadPictures { get; set; }

        public string Kms { get; set; }

        public float Length { get; set; }

        public string MatBestellung { get; set; }

        public string MATCOL1 { get; set; }

        public string MATCOL2 { get; set; }

        public string MatComment { get; set; }

        public string Matgrid { get; set; }

        public float Matgror { get; set; }

        public string Matid { get; set; }

        public string Matname { get; set; }

        public string MatOrderId { get; set; }
        public float? MatPrice { get; set; }

        public string MatProducer { get; set; }

        public int MetalError { get; set; }

        public int MetalPass { get; set; }
        public int? MPE_TYPE { get; set; }
        public int? NCFlag { get; set; }

        public string Ncno { get; set; }

        public string OrderId { get; set; }

        public string PACategory { get; set; }
        public float? PackageFLeng { get; set; }
        public float? PackageFThk { get; set; }
        public float? PackageFWidth { get; set; }

        public string Parent_Id { get; set; }

        public int PARTCATEGO { get; set; }

        public int PartMetalCnts { get; set; }

        public string Partposstr { get; set; }

        public int PartSequenceNo { get; set; }

        public float PFLeng { get; set; }

        public float PFWidth { get; set; }

        public string PRODCODE { get; set; }

        public string ProductId { get; set; }

        public string ProductionLine { get; set; }
        /// <summary>
        /// ProductionLineId is the only Guid in this class besides the inherited Id and the parent
        /// link, and it may be null.
        /// </summary>
        public Guid? ProductionLineId { get; set; }

        public string RendErp { get; set; }

        public string RendErpMat { get; set; }

        public string RendErpSub { get; set; }

        public string RendErpSut { get; set; }
        public float? Rleng { get; set; }

        public string Routing { get; set; }

        public string RowId { get; set; }
        public float? Rthk { get; set; }
        public float? Rwidth { get; set; }

        public string SolutionConfigCode { get; set; }

        public string SolutionConfigName { get; set; }

        public string SourceRouting { get; set; }

        public string StandardPartCode { get; set; }

        public int Status { get; set; }

        /// <summary>
        /// The SurfB and SurfT groups mirror each other and the create input field for field. When
        /// a field is added or retyped in the create input, this class needs the same change to
        /// stay in step.
        /// </summary>
        public string SurfBBestellung { get; set; }

        public string SURFBCOL1 { get; set; }

        public string SURFBCOL2 { get; set; }

        public string SurfBComment { get; set; }

        public string SurfBGrid { get; set; }

        public float SurfBGror { get; set; }

        public string Surfbid { get; set; }

        public float SurfBlen { get; set; }

        public string Surfbnam { get; set; }

        public string SurfBOrderid { get; set; }

        public string SurfBProducer { get; set; }

        public float SurfBthk { get; set; }

        public float SurfBwidth { get; set; }

        public string SurfTBestellung { get; set; }

        public string SURFTCOL1 { get; set; }

        public string SURFTCOL2 { get; set; }

        public string SurfTComment { get; set; }

        public string SurfTGrid { get; set; }

        public float SurfTGror { get; set; }

        public string Surftid { get; set; }

        public float SurfTlen { get; set; }

        public string Surftnam { get; set; }

        public string SurfTOrderid { get; set; }

        public string SurfTProducer { get; set; }

        public float SurfTthk { get; set; }

        public float SurfTwidth { get; set; }
        public int? SysType { get; set; }

        public string Text1 { get; set; }

        public string Text2 { get; set; }

        public string TextLong { get; set; }

        public float Thk { get; set; }

        public string TopUPI { get; set; }

        public string Unit { get; set; }

        public float Weight { get; set; }

        public float Width { get; set; }

        public string WSCode { get; set; }
        /// <summary>
        /// CatalogProductOrderItemId is the only link to the parent order item. The input's nested
        /// create objects have no counterpart here, so this type alone does not carry the parent's
        /// data.
        /// </summary>
        public Guid? CatalogProductOrderItemId { get; set; }
    }
}
