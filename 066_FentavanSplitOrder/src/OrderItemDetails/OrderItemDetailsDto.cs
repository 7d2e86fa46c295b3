/*
 * Defines the read model of an order item detail and an extended form that also carries its
 * related item, assembly, edge and order. OrderItemDetailDto inherits Id and audit fields from
 * AuditedEntityDto<Guid> and implements IOrderItemDetail, as OrderItemDetailUpdateDto does. It has
 * no validation attributes, and it adds ArtDescript1, SurfBlen, SurfBwidth, SurfBthk and
 * ProductInfo1, which the update input lacks. OrderItemDetailExtendDto inherits every field and
 * adds navigation DTOs, each null unless filled.
 */
using System;
using Fentavan.SplitOrder.Assemblies;
using Fentavan.SplitOrder.Edges;
using Fentavan.SplitOrder.ItemDetailEdges;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.OrderExtends;
using Fentavan.SplitOrder.OrderItems;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderItemDetails
{
    /// <summary>
    /// Fields it shares with the update input have the same names and types there, including
    /// decimal Cost2 and the nullable float measurements.
    /// </summary>
    public class OrderItemDetailDto : AuditedEntityDto<Guid>, IOrderItemDetail
    {                   


        public string OrderId { get; set; }

        public int DetailType { get; set; }

        public int? SysType { get; set; }

        /// <summary>
        /// Cpid and Discriminator are plain strings here; the Required checks exist only on the
        /// update input.
        /// </summary>
        public string Cpid { get; set; }

        /// <summary>
        /// ArtDescript1 exists only on this read model and its subclass.
        /// </summary>
        public string ArtDescript1 { get; set; }

        public string DetailName { get; set; }

        public string ArticleID { get; set; }

        public float Length { get; set; }

        public float Width { get; set; }

        public float Thk { get; set; }

        public float Weight { get; set; }

        public float DetailPrice { get; set; }

        public float Cnt { get; set; }

        public string Ncno { get; set; }

        public string Barcode { get; set; }

        public string Checksum1 { get; set; }

        public string Checksum2 { get; set; }

        public int BomFlag { get; set; }

        public int Status { get; set; }

        /// <summary>
        /// Info1 through Info20 are twenty free-text slots matching those on the update input,
        /// without the 80-character cap.
        /// </summary>
        public string Info1 { get; set; }

        public string Info2 { get; set; }

        public string Info3 { get; set; }

        public string Info4 { get; set; }

        public string Info5 { get; set; }

        public string Info6 { get; set; }

        public string Info7 { get; set; }

        public string Info8 { get; set; }

        public string Info9 { get; set; }

        public string Info10 { get; set; }

        public string Info11 { get; set; }

        public string Info12 { get; set; }

        public string Info13 { get; set; }

        public string Info14 { get; set; }

        public string Info15 { get; set; }

        public string Info16 { get; set; }

        public string Info17 { get; set; }

        public string Info18 { get; set; }

        public string Info19 { get; set; }

        public string Info20 { get; set; }

        public bool IsStandardPart { get; set; }

        public string Partposstr { get; set; }

        public bool? IsPackage { get; set; }

        public string Routing { get; set; }

        public string Discriminator { get; set; }

        public string TextLong { get; set; }

        public string Unit { get; set; }

        /// <summary>
        /// These are nullable float measurements, so a missing value stays null rather than read as
        /// 0.
        /// </summary>
        public float? CLength { get; set; }

        public float? Fleng { get; set; }

        public float? Fwidth { get; set; }

        public float? Fthk { get; set; }

        public float? Cleng { get; set; }

        public float? Cwidth { get; set; }

        public float? Cthk { get; set; }

        public float? Rleng { get; set; }

        public float? Rwidth { get; set; }

        public float? Rthk { get; set; }

        public float? AssemblyArea { get; set; }

        public int? NCFlag { get; set; }

        public int? CutFlag { get; set; }

        public string Ispec { get; set; }

        public string Matid { get; set; }

        public string Matname { get; set; }

        public string Matgrid { get; set; }

        public float? MatPrice { get; set; }

        public string Surftid { get; set; }

        public string Surftnam { get; set; }

        public string Surfbid { get; set; }

        public string Surfbnam { get; set; }

        public string Kms { get; set; }

        public string CncBarcode1 { get; set; }

        public string CncBarcode2 { get; set; }

        public string IdText { get; set; }

        public string Text1 { get; set; }

        public string Text2 { get; set; }

        public string MatOrderId { get; set; }

        public string MatBestellung { get; set; }

        public string MatProducer { get; set; }

        public string MatComment { get; set; }

        /// <summary>
        /// OrderItemId is a nullable parent item id; OrderItemDetailExtendDto can also carry the
        /// item itself in OrderItem.
        /// </summary>
        public Guid? OrderItemId { get; set; }

        public int MPE_TYPE { get; set; }

        public string SolutionConfigName { get; set; }

        public string SolutionConfigCode { get; set; }

        public float? SurfTlen { get; set; }

        public float? SurfTwidth { get; set; }

        public float? SurfTthk { get; set; }

        public string SurfTComment { get; set; }

        public string SurfTBestellung { get; set; }

        public string SurfTOrderid { get; set; }

        public string SurfTProducer { get; set; }

        public string SurfTGrid { get; set; }

        public float? SurfTGror { get; set; }

        public string SurfBComment { get; set; }

        public string SurfBBestellung { get; set; }

        public string SurfBOrderid { get; set; }

        public string SurfBProducer { get; set; }

        public string SurfBGrid { get; set; }

        public float? SurfBGror { get; set; }

        public string CUCategory { get; set; }

        public string EBCategory { get; set; }

        public string DRCategory { get; set; }

        public string CICategory { get; set; }

        public string PACategory { get; set; }

        public string Parent_Id { get; set; }

        public float Matgror { get; set; }

        public bool IsCreateProductionSolution { get; set; }

        public string ExceptionMsg { get; set; }

        public int ConnectionStatus { get; set; }

        public string FCode { get; set; }

        public string FName { get; set; }

        public string RendErpMat { get; set; }

        public string RendErpSut { get; set; }

        public string RendErpSub { get; set; }

        public string RowId { get; set; }

        /// <summary>
        /// 有左侧开孔信息的产品的板件部件（见合并规则）
        /// </summary>
        public string ComponentAssembly { get; set; }

        /// <summary>
        /// 标准件/产品的部件（独立的）
        /// </summary>
        public string CabinetAssembly { get; set; }
        
        public string SourceRouting { get; set; }

        public string WSCode { get; set; }

        public int PARTCATEGO { get; set; }

        public int MetalPass { get; set; }

        public int MetalError { get; set; }

        public int ErrorLevel { get; set; }

        public string Assembly_Id { get; set; }

        public string ProductId { get; set; }

        public int PartMetalCnts { get; set; }

        public bool IsReworkWorkpiece { get; set; }

        public string EdgeInfo { get; set; }

        public float PFLeng { get; set; }
        public float PFWidth { get; set; }

        public string ID_SERIE { get; set; }

        public string TopUPI { get; set; }

        public string BackUPI { get; set; }

        public string MATCOL1 { get; set; }

        public string MATCOL2 { get; set; }

        public string SURFTCOL1 { get; set; }

        public string SURFTCOL2 { get; set; }

        public string SURFBCOL1 { get; set; }

        public string SURFBCOL2 { get; set; }

        public string PRODCODE { get; set; }

        public string StandardPartCode { get; set; }

        public float DrawerWidth { get; set; }

        public float DrawerDepth { get; set; }

        public float DrawerHeight { get; set; }

        public string IdNcno { get; set; }

        public bool IsUploadPictures { get; set; }

        public string RendErp { get; set; }

        /// <summary>
        /// Cost2 is decimal, unlike the float money fields such as DetailPrice and MatPrice.
        /// </summary>
        public decimal Cost2 { get; set; }

        public int PartSequenceNo { get; set; }

        public Guid? ProductionLineId { get; set; }

        public string ProductionLine { get; set; }

        /// <summary>
        /// SurfBlen, SurfBwidth and SurfBthk are non-nullable floats found only on this read model,
        /// so an unset value reads as 0, whereas SurfTlen, SurfTwidth and SurfTthk are nullable.
        /// </summary>
        public float SurfBlen { get; set; }

        public float SurfBwidth { get; set; }

        public float SurfBthk { get; set; }

        public int CAMMAX_FLAG { get; set; }

        public string IXMappingName { get; set; }

        public string PackageCode { get; set; }

        /// <summary>
        /// ProductInfo1 is another field absent from the update input.
        /// </summary>
        public string ProductInfo1 { get; set; }

        public float? SURFBCPU { get; set; }

        public float? SURFTCPU { get; set; }
    }

    /// <summary>
    /// Extends the detail read model with single related objects; ItemDetailEdge is one
    /// ItemDetailEdgeDto, not a list as in OrderItemDetailWithPropertiesDto.
    /// </summary>
    public class OrderItemDetailExtendDto:OrderItemDetailDto
    {
        public OrderItemDto OrderItem { get; set; }

        /// <summary>
        /// Among these detail DTOs, only this class carries an AssemblyDto.
        /// </summary>
        public AssemblyDto Assembly { get; set; }

        public ItemDetailEdgeDto ItemDetailEdge { get; set; }

        public OrderDto Order { get; set; }
    }
}
