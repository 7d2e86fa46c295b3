/*
 * Carries the writable fields of an order item detail as update input, with DataAnnotations
 * attributes setting the limits that validation checks. Most text fields are optional and only
 * length-capped; Cpid and Discriminator are the only strings marked Required. It implements
 * IOrderItemDetail, as OrderItemDetailDto does, so code typed against that interface can take
 * either class. Unlike that read DTO it has no Id, ArtDescript1, ProductInfo1, SurfBlen,
 * SurfBwidth or SurfBthk, so those values cannot be set through this input.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.OrderItemDetails
{
    public class OrderItemDetailUpdateDto :IOrderItemDetail
    {


        /// <summary>
        /// StringLength only caps length: a null OrderId passes, while a 31-character value fails
        /// validation.
        /// </summary>
        [StringLength(30)]
        public string OrderId { get; set; }

        public int DetailType { get; set; }

        /// <summary>
        /// SysType is nullable, unlike DetailType, so an unset SysType stays distinct from zero.
        /// </summary>
        public int? SysType { get; set; }

        /// <summary>
        /// Required rejects null, empty and whitespace-only text, so a Cpid of three spaces fails
        /// even though StringLength(100) alone would accept it; a 101-character value fails on
        /// length.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string Cpid { get; set; }


        [StringLength(255)]
        public string DetailName { get; set; }

        [StringLength(255)]
        public string ArticleID { get; set; }

        /// <summary>
        /// Dimensions and amounts here are single-precision float, which holds about seven
        /// significant digits, so a value such as 1234.5678 is not kept exactly.
        /// </summary>
        public float Length { get; set; }

        public float Width { get; set; }

        public float Thk { get; set; }

        public float Weight { get; set; }

        public float DetailPrice { get; set; }

        public float Cnt { get; set; }

        [StringLength(12)]
        public string Ncno { get; set; }

        [StringLength(32)]
        public string Barcode { get; set; }

        [StringLength(50)]
        public string Checksum1 { get; set; }

        [StringLength(50)]
        public string Checksum2 { get; set; }

        public int BomFlag { get; set; }

        public int Status { get; set; }

        /// <summary>
        /// Info1 through Info20 are twenty interchangeable free-text slots, each capped at 80
        /// characters.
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

        public bool IsStandardPart { get; set; }

        [StringLength(180)]
        public string Partposstr { get; set; }

        /// <summary>
        /// IsPackage is a nullable bool, so a caller can send true, send false or leave it unset.
        /// </summary>
        public bool? IsPackage { get; set; }

        [StringLength(500)]
        public string Routing { get; set; }

        /// <summary>
        /// Discriminator is the second required string: the same Required rules as for Cpid apply,
        /// with a 128-character cap.
        /// </summary>
        [Required]
        [StringLength(128)]
        public string Discriminator { get; set; }

        [StringLength(255)]
        public string TextLong { get; set; }

        [StringLength(255)]
        public string Unit { get; set; }

        /// <summary>
        /// These nullable float groups (CLength; Fleng/Fwidth/Fthk; Cleng/Cwidth/Cthk;
        /// Rleng/Rwidth/Rthk) let a missing measurement stay null rather than read as 0.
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

        /// <summary>
        /// Ispec is capped at 3 characters, as are SurfTGrid and SurfBGrid; a fourth character
        /// fails validation.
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
        /// OrderItemId links to the parent item by nullable Guid, while OrderId is a separate
        /// string capped at 30.
        /// </summary>
        public Guid? OrderItemId { get; set; }

        public int MPE_TYPE { get; set; }

        [StringLength(50)]
        public string SolutionConfigName { get; set; }

        [StringLength(40)]
        public string SolutionConfigCode { get; set; }

        /// <summary>
        /// The SurfT and SurfB fields come as parallel sets with the same caps: Comment 80,
        /// Bestellung 32, Orderid 32, Producer 80 and Grid 3, plus a nullable float Gror.
        /// </summary>
        public float? SurfTlen { get; set; }

        public float? SurfTwidth { get; set; }

        public float? SurfTthk { get; set; }

        [StringLength(80)]
        public string SurfTComment { get; set; }

        [StringLength(32)]
        public string SurfTBestellung { get; set; }

        [StringLength(32)]
        public string SurfTOrderid { get; set; }

        [StringLength(80)]
        public string SurfTProducer { get; set; }

        [StringLength(3)]
        public string SurfTGrid { get; set; }

        public float? SurfTGror { get; set; }

        [StringLength(80)]
        public string SurfBComment { get; set; }

        [StringLength(32)]
        public string SurfBBestellung { get; set; }

        [StringLength(32)]
        public string SurfBOrderid { get; set; }

        [StringLength(80)]
        public string SurfBProducer { get; set; }

        [StringLength(3)]
        public string SurfBGrid { get; set; }

        public float? SurfBGror { get; set; }

        /// <summary>
        /// CUCategory has no StringLength here, unlike the other category fields capped at 64, so
        /// this DTO does not check its length.
        /// </summary>
        public string CUCategory { get; set; }

        [StringLength(64)]
        public string EBCategory { get; set; }

        [StringLength(64)]
        public string DRCategory { get; set; }

        [StringLength(64)]
        public string CICategory { get; set; }

        [StringLength(64)]
        public string PACategory { get; set; }

        [StringLength(50)]
        public string Parent_Id { get; set; }

        public float Matgror { get; set; }

        /// <summary>
        /// ExceptionMsg has the largest cap in the class, 2000 characters.
        /// </summary>
        [StringLength(2000)]
        public string ExceptionMsg { get; set; }

        public int ConnectionStatus { get; set; }

        public bool IsCreateProductionSolution { get; set; }

        [StringLength(20)]
        public string FCode { get; set; }

        [StringLength(150)]
        public string FName { get; set; }

        [StringLength(32)]
        public string RendErpMat { get; set; }

        [StringLength(32)]
        public string RendErpSut { get; set; }

        [StringLength(32)]
        public string RendErpSub { get; set; }

        [StringLength(50)]
        public string RowId { get; set; }

        [StringLength(50)]
        public string ComponentAssembly { get; set; }

        [StringLength(50)]
        public string CabinetAssembly { get; set; }

        /// <summary>
        /// SourceRouting, WSCode, EdgeInfo and ProductionLine carry no length attribute, while
        /// Routing is capped at 500.
        /// </summary>
        public string SourceRouting { get; set; }

        public string WSCode { get; set; }

        public int PARTCATEGO { get; set; }

        public int MetalPass { get; set; }

        public int MetalError { get; set; }

        public int ErrorLevel { get; set; }

        [StringLength(32)]
        public string Assembly_Id { get; set; }

        [StringLength(32)]
        public string ProductId { get; set; }

        public int PartMetalCnts { get; set; }

        public bool IsReworkWorkpiece { get; set; }

        public string EdgeInfo { get; set; }

        /// <summary>
        /// PFLeng and PFWidth are non-nullable, so they default to 0 when not set.
        /// </summary>
        public float PFLeng { get; set; }
        public float PFWidth { get; set; }

        [StringLength(64)]
        public string ID_SERIE { get; set; }


        [StringLength(50)]
        public string TopUPI { get; set; }

        [StringLength(50)]
        public string BackUPI { get; set; }

        /// <summary>
        /// MAT, SURFT and SURFB each have a COL1 and a COL2 field, all capped at 64 characters.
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

        [StringLength(32)]
        public string PRODCODE { get; set; }

        [StringLength(100)]
        public string StandardPartCode { get; set; }

        public float DrawerWidth { get; set; }

        public float DrawerDepth { get; set; }

        public float DrawerHeight { get; set; }

        [StringLength(32)]
        public string IdNcno { get; set; }

        public bool IsUploadPictures { get; set; }

        [StringLength(32)]
        public string RendErp { get; set; }

        /// <summary>
        /// Cost2 is decimal, unlike the float prices above, so it keeps base-10 values such as 0.1
        /// exactly.
        /// </summary>
        public decimal Cost2 { get; set; }

        public int PartSequenceNo { get; set; }

        /// <summary>
        /// ProductionLineId is nullable and the ProductionLine text beside it has no cap; this DTO
        /// sets the two independently.
        /// </summary>
        public Guid? ProductionLineId { get; set; }

        public string ProductionLine { get; set; }

        public int CAMMAX_FLAG { get; set; }

        [StringLength(150)]
        public string IXMappingName { get; set; }

        [StringLength(50)]
        public string PackageCode { get; set; }

        /// <summary>
        /// SURFBCPU and SURFTCPU are nullable floats with no constraints.
        /// </summary>
        public float? SURFBCPU { get; set; }

        public float? SURFTCPU { get; set; }
    }
}
