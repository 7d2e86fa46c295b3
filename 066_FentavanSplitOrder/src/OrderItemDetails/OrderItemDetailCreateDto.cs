/*
 * Carries everything needed to create one order item detail: its measures, material and surface
 * data, free text and info slots, production fields, and optional nested create objects and
 * collections for related records such as edges, holes, slots, audit logs and connections. One
 * object can therefore describe a detail together with its child records. Data annotations put
 * length limits on most strings and mark Cpid and Discriminator as required; they take effect only
 * when the object is run through validation, not when a property is assigned.
 */
using Fentavan.SplitOrder.AuditOrderCheckLogs;
using Fentavan.SplitOrder.ItemDetailConnections;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;
using Fentavan.SplitOrder.Assemblies;
using Fentavan.SplitOrder.Edges;
using Fentavan.SplitOrder.Holes;
using Fentavan.SplitOrder.ItemDetailEdges;
using Fentavan.SplitOrder.ItemDetailExtends;
using Fentavan.SplitOrder.ItemDetailInformations;
using Fentavan.SplitOrder.OrderItems;
using Fentavan.SplitOrder.Slots;
using Fentavan.SplitOrder.Drawrefs;
using Fentavan.SplitOrder.ItemDetailMachineCams;

namespace Fentavan.SplitOrder.OrderItemDetails
{
    /// <summary>
    /// Implements IOrderItemDetail, so an instance can be passed wherever that interface is
    /// expected.
    /// </summary>
    public class OrderItemDetailCreateDto : IOrderItemDetail
    {
        /// <summary>
        /// StringLength caps the maximum length only, so null and empty values pass unless Required
        /// is also present; OrderId accepts up to 30 characters.
        /// </summary>
        [StringLength(30)]
        public string OrderId { get; set; }
        /// <summary>
        /// DetailType, BomFlag and Status are non-nullable ints that read 0 when not set, while
        /// SysType is nullable and stays null.
        /// </summary>
        public Int32 DetailType { get; set; }
        public Int32? SysType { get; set; }
        /// <summary>
        /// Cpid is one of only two Required members, with Discriminator; Required rejects null and,
        /// by default, empty or whitespace-only strings, and the value must also fit in 100
        /// characters.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string Cpid { get; set; }
        [StringLength(255)]
        public string DetailName { get; set; }
        [StringLength(255)]
        public string ArticleID { get; set; }
        /// <summary>
        /// Core measures, price and count are non-nullable float, so an unset value reads 0 and
        /// looks the same as a real zero; float keeps about seven significant digits, so a price
        /// such as 12345.678 is held only approximately.
        /// </summary>
        public float Length { get; set; }
        public float Width { get; set; }
        public float Thk { get; set; }
        public float Weight { get; set; }
        public float DetailPrice { get; set; }
        public float Cnt { get; set; }
        /// <summary>
        /// Ncno allows 12 characters, while IdNcno further down allows 32.
        /// </summary>
        [StringLength(12)]
        public string Ncno { get; set; }
        [StringLength(32)]
        public string Barcode { get; set; }
        [StringLength(50)]
        public string Checksum1 { get; set; }
        [StringLength(50)]
        public string Checksum2 { get; set; }
        public Int32 BomFlag { get; set; }
        public Int32 Status { get; set; }
        /// <summary>
        /// Twenty Info slots, Info1 to Info20, each limited to 80 characters.
        /// </summary>
        [StringLength(80)]
        public string Info1 { get; set; }
        [StringLength(80)]
        public string Info2 { get; set; }
        [StringLength(80)]
        public string Info3 { get; set; }
        [StringLength(80)]
        public string Info4 { get; set; }
        [StringLength(80)]
        public string Info5 { get; set; }
        [StringLength(80)]
        public string Info6 { get; set; }
        [StringLength(80)]
        public string Info7 { get; set; }
        [StringLength(80)]
        public string Info8 { get; set; }
        [StringLength(80)]
        public string Info9 { get; set; }
        [StringLength(80)]
        public string Info10 { get; set; }
        [StringLength(80)]
        public string Info11 { get; set; }
        [StringLength(80)]
        public string Info12 { get; set; }
        [StringLength(80)]
        public string Info13 { get; set; }
        [StringLength(80)]
        public string Info14 { get; set; }
        [StringLength(80)]
        public string Info15 { get; set; }
        [StringLength(80)]
        public string Info16 { get; set; }
        [StringLength(80)]
        public string Info17 { get; set; }
        [StringLength(80)]
        public string Info18 { get; set; }
        [StringLength(80)]
        public string Info19 { get; set; }
        [StringLength(80)]
        public string Info20 { get; set; }
        /// <summary>
        /// IsStandardPart is a plain bool defaulting to false, while IsPackage below is nullable
        /// and starts as null.
        /// </summary>
        public bool IsStandardPart { get; set; }
        [StringLength(180)]
        public string Partposstr { get; set; }
        public bool? IsPackage { get; set; }
        [StringLength(500)]
        public string Routing { get; set; }
        /// <summary>
        /// Discriminator is the second Required member: a null, empty or whitespace-only value
        /// fails validation, and so does one longer than 128 characters.
        /// </summary>
        [Required]
        [StringLength(128)]
        public string Discriminator { get; set; }
        [StringLength(255)]
        public string TextLong { get; set; }
        [StringLength(255)]
        public string Unit { get; set; }
        /// <summary>
        /// These dimension fields are nullable floats, so null marks a value that was not supplied,
        /// unlike Length, Width and Thk, which default to 0.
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
        public Int32? NCFlag { get; set; }
        public Int32? CutFlag { get; set; }
        /// <summary>
        /// Ispec fits at most three characters, the tightest limit here, shared only with SurfTGrid
        /// and SurfBGrid.
        /// </summary>
        [StringLength(3)]
        public string Ispec { get; set; }
        [StringLength(100)]
        public string Matid { get; set; }
        [StringLength(100)]
        public string Matname { get; set; }
        [StringLength(50)]
        public string Matgrid { get; set; }
        public float? MatPrice { get; set; }
        [StringLength(32)]
        public string Surftid { get; set; }
        [StringLength(50)]
        public string Surftnam { get; set; }
        [StringLength(32)]
        public string Surfbid { get; set; }
        [StringLength(50)]
        public string Surfbnam { get; set; }
        [StringLength(50)]
        public string Kms { get; set; }
        [StringLength(50)]
        public string CncBarcode1 { get; set; }
        [StringLength(50)]
        public string CncBarcode2 { get; set; }
        [StringLength(64)]
        public string IdText { get; set; }
        [StringLength(80)]
        public string Text1 { get; set; }
        [StringLength(80)]
        public string Text2 { get; set; }
        [StringLength(32)]
        public string MatOrderId { get; set; }
        [StringLength(32)]
        public string MatBestellung { get; set; }
        [StringLength(80)]
        public string MatProducer { get; set; }
        [StringLength(80)]
        public string MatComment { get; set; }

        /// <summary>
        /// OrderItemId is a nullable Guid that stays null when not set, rather than Guid.Empty.
        /// </summary>
        public Guid? OrderItemId { get; set; }
        /// <summary>
        /// 命名橱柜部件生成的StandardAssembly
        /// </summary>
        public AssemblyCreateDto? AssemblyCreateDto { get; set; }
        /// <summary>
        /// 命名部件等生成的边
        /// </summary>
        public ItemDetailEdgeCreateDto? ItemDetailEdgeCreateDto { get; set; }
        /// <summary>
        /// 生成的ItemDetailInformation对象
        /// </summary>
        public ItemDetailInformationCreateDto? ItemDetailInformationCreateDto { get; set; }
        /// <summary>
        /// 部件扩展
        /// </summary>
        public ItemDetailExtendCreateDto? ItemDetailExtendCreateDto { get; set; }
        /// <summary>
        /// OrderItemCreateDto and the five collections below are nullable, so a detail with no
        /// edges, holes, slots, drawing refs or machine CAM entries can leave them null instead of
        /// empty.
        /// </summary>
        public OrderItemCreateDto? OrderItemCreateDto { get; set; }
        public ICollection<EdgeCreateDto>? EdgeCreateDtos { get; set; }
        public ICollection<HoleCreateDto>? HoleCreateDtos { get; set; }
        public ICollection<SlotCreateDto>? SlotCreateDtos { get; set; }
        public ICollection<DrawrefCreateDto>? DrawrefCreateDtos { get; set; }
        public ICollection<ItemDetailMachineCamCreateDto>? ItemDetailMachineCamCreateDtos { get; set; }
        /// <summary>
        /// AssemblyId and Assembly_Id are two distinct string fields; setting one does not set the
        /// other.
        /// </summary>
        public string? AssemblyId { get; set; }
        public string? Assembly_Id { get; set; }
        public string? ProductId { get; set; }
        public int MPE_TYPE { get; set; }
        /// <summary>
        /// The SurfT group, from SurfTlen to SurfTGror, is matched by a SurfB group from
        /// SurfBComment to SurfBGror with the same length limits, except that SurfB has no len,
        /// width or thk fields.
        /// </summary>
        public float? SurfTlen { get; set; }
        public float? SurfTwidth { get; set; }
        public float? SurfTthk { get; set; }
        [StringLength(80)]
        public string? SurfTComment { get; set; }
        [StringLength(32)]
        public string? SurfTBestellung { get; set; }
        [StringLength(32)]
        public string? SurfTOrderid { get; set; }
        [StringLength(80)]
        public string? SurfTProducer { get; set; }
        [StringLength(3)]
        public string? SurfTGrid { get; set; }
        public float? SurfTGror { get; set; }
        [StringLength(80)]
        public string? SurfBComment { get; set; }
        [StringLength(32)]
        public string? SurfBBestellung { get; set; }
        [StringLength(32)]
        public string? SurfBOrderid { get; set; }
        [StringLength(80)]
        public string? SurfBProducer { get; set; }
        [StringLength(3)]
        public string? SurfBGrid { get; set; }
        public float? SurfBGror { get; set; }
        /// <summary>
        /// AutoCut类型:1,2,3,4;1:表示MainSlave;2:SubSlave;3:表示Master;4:表示优化的输入工件.
        /// </summary>
        [StringLength(64)]
        public string? CUCategory { get; set; }
        /// <summary>
        /// CUCategory, EBCategory, DRCategory, CICategory and PACategory are strings of up to 64
        /// characters each, so the type codes in the note above arrive as text, not as numbers.
        /// </summary>
        [StringLength(64)]
        public string? EBCategory { get; set; }
        [StringLength(64)]
        public string? DRCategory { get; set; }
        [StringLength(64)]
        public string? CICategory { get; set; }
        [StringLength(64)]
        public string? PACategory { get; set; }
          /// <summary>
          /// Parent_Id is a string of up to 50 characters, not a Guid like OrderItemId.
          /// </summary>
          [StringLength(50)]
        public string? Parent_Id { get; set; }
        /// <summary>
        /// Matgror is a non-nullable float that reads 0 when unset, unlike the nullable SurfTGror
        /// and SurfBGror.
        /// </summary>
        public float Matgror { get; set; }
        /// <summary>
        /// 订单设计检测错误信息
        /// </summary>
        [StringLength(2000)]
        public string? ExceptionMsg { get; set; }
        /// <summary>
        /// 装饰物-->部件，田料情况10%;  部件-->五金/包装/装饰物，母连状态100%;
        /// 部件-->零件，零件母连;  其他:
        /// 连接信息主要用于在包装中，包括装饰物，五金，零件的部分；其它部分可以为NULL。
        /// </summary>
        public int ConnectionStatus { get; set; }
        /// <summary>
        /// 部件的解决方案类型（门板-金融柜-中四板）
        /// </summary>
        [StringLength(50)]
        public string SolutionConfigName { get; set; }
        /// <summary>
        /// 部件的解决方案编码：和生产线匹配
        /// </summary>
        [StringLength(40)]
        public string SolutionConfigCode { get; set; }
        /// <summary>
        /// 是否有生产解决方案
        /// </summary>
        public bool IsCreateProductionSolution { get; set; }
        /// <summary>
        /// 金融柜情况使用
        /// </summary>
        [StringLength(20)]
        public string FCode { get; set; }
        /// <summary>
        /// 金融柜情况使用
        /// </summary>
        [StringLength(150)]
        public string FName { get; set; }
        /// <summary>
        /// 封边ERPMat对应的资源标记
        /// </summary>
        [StringLength(32)]
        public string RendErpMat { get; set; }
        /// <summary>
        /// 封边ERPSut对应的资源标记
        /// </summary>
        [StringLength(32)]
        public string RendErpSut { get; set; }
        /// <summary>
        /// 封边ERPSub对应的资源标记
        /// </summary>
        [StringLength(32)]
        public string RendErpSub { get; set; }
        /// <summary>
        /// 在序列化Routing时候使用:caninet:部件  packmat:包装物
        /// </summary>
        [StringLength(50)]
        public string RowId { get; set; }
        /// <summary>
        /// ComponentAssembly and CabinetAssembly are capped at 50 characters, while SourceRouting
        /// and WSCode below carry no length limit.
        /// </summary>
        [StringLength(50)]
        public string ComponentAssembly { get; set; }
        [StringLength(50)]
        public string CabinetAssembly { get; set; }
        public string SourceRouting { get; set; }
        public string WSCode { get; set; }
        /// <summary>
        /// 大部件类型
        /// </summary>
        public int PARTCATEGO { get; set; }
        /// <summary>
        /// 审核项目集合
        /// </summary>
        public ICollection<AuditOrderCheckLogCreateDto>? AuditOrderCheckLogCreateDtos { get; set; }
        /// <summary>
        /// The connection collection, like the audit log collection above, is nullable and may be
        /// left null when a detail has no such entries.
        /// </summary>
        public ICollection<ItemDetailConnectionCreateDto>? ItemDetailConnectionCreateDtos { get; set; }
        /// <summary>
        /// 部件金属橙通过的数量
        /// </summary>
        public  int MetalPass { get; set; }
        /// <summary>
        /// 部件金属橙扫描错误的数量
        /// </summary>
        public int  MetalError { get; set; }
        /// <summary>
        /// 部件的错误等级
        /// </summary>
        public int ErrorLevel { get; set; }
        /// <summary>
        /// 部件金属橙的点位数量信息
        /// </summary>
        public int PartMetalCnts { get; set; }
        /// <summary>
        /// IsReworkWorkpiece and EdgeInfo carry no annotations: a bool defaulting to false and a
        /// string with no length limit.
        /// </summary>
        public bool IsReworkWorkpiece { get; set; }
        public string EdgeInfo { get; set; }
        /// <summary>
        /// 六面体外形
        /// </summary>
        public float PFLeng { get; set; }
        /// <summary>
        /// PFWidth pairs with PFLeng above; both are non-nullable floats defaulting to 0.
        /// </summary>
        public float PFWidth { get; set; }
        /// <summary>
        /// ID_SERIE accepts up to 64 characters.
        /// </summary>
        [StringLength(64)]
        public string ID_SERIE { get; set; }
        /// <summary>
        /// 饰面板UPI
        /// </summary>
        [StringLength(50)]
        public string TopUPI { get; set; }
        /// <summary>
        /// 背板UPI
        /// </summary>
        [StringLength(50)]
        public string BackUPI { get; set; }
        /// <summary>
        /// MATCOL1 through SURFBCOL2 form three pairs of strings, each limited to 64 characters.
        /// </summary>
        [StringLength(64)]
        public string MATCOL1 { get; set; }
        [StringLength(64)]
        public string MATCOL2 { get; set; }
        [StringLength(64)]
        public string SURFTCOL1 { get; set; }
        [StringLength(64)]
        public string SURFTCOL2 { get; set; }
        [StringLength(64)]
        public string SURFBCOL1 { get; set; }
        [StringLength(64)]
        public string SURFBCOL2 { get; set; }
        /// <summary>
        /// PRODCODE fits 32 characters and StandardPartCode below fits 100.
        /// </summary>
        [StringLength(32)]
        public string PRODCODE { get; set; }
        [StringLength(100)]
        public string StandardPartCode { get; set; }
        /// <summary>
        /// The three drawer measures are non-nullable floats, so a detail that omits them carries 0
        /// for each.
        /// </summary>
        public float DrawerWidth { get; set; }
        public float DrawerDepth { get; set; }
        public float DrawerHeight { get; set; }
        /// <summary>
        /// 每个部件的唯一标识
        /// </summary>
        [StringLength(32)]
        public string? IdNcno { get; set; }
        /// <summary>
        /// IsUploadPictures defaults to false when not set.
        /// </summary>
        public bool IsUploadPictures { get; set; }
        /// <summary>
        ///排版定义的资源标记
        /// </summary>
        [StringLength(32)]
        public string? RendErp { get; set; }
        /// <summary>
        /// 部件成本
        /// </summary>
        public decimal Cost2 { get; set; }
        /// <summary>
        /// 工件生产排序号（排产）
        /// </summary>
        public int PartSequenceNo { get; set; }
        /// <summary>
        /// 生产线
        /// </summary>
        public Guid? ProductionLineId { get; set; }
        /// <summary>
        /// 订单转换生成的交换文件名称
        /// </summary>
        [StringLength(150)]
        public string? IXMappingName { get; set; }
        /// <summary>
        /// 生产线
        /// </summary>
        public string? ProductionLine { get; set; }
        /// <summary>
        /// OID has no length limit, and CAMMAX_FLAG is a plain int that reads 0 when not set.
        /// </summary>
        public string OID { get; set; }
        public int CAMMAX_FLAG { get; set; }
        /// <summary>
        /// PackageCode fits 50 characters; SURFBCPU and SURFTCPU below are nullable floats, so null
        /// marks an absent value rather than 0.
        /// </summary>
        [StringLength(50)]
        public string PackageCode { get; set; }
        public float? SURFBCPU { get; set; }
        public float? SURFTCPU { get; set; }
    }
}
