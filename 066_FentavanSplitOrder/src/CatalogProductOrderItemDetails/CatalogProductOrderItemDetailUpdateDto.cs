/*
 * Holds the full set of editable values for one catalog product order item detail in an update
 * request. The data annotations are checked by the DataAnnotations validation that ABP applies to
 * application service inputs. A string fails only if it is longer than its StringLength cap, or if
 * it is null or blank on one of the two Required strings. The nullable numbers, the nullable bool
 * and the nullable Guid may simply be left out. The other value-type properties always carry a
 * value. That value is 0 or false when a caller does not send it.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Validation;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetails
{
    /// <summary>
    /// All members are auto-properties with no logic, so any rule beyond the attributes must come
    /// from whatever consumes this object.
    /// </summary>
    public class CatalogProductOrderItemDetailUpdateDto
    {
        /// <summary>
        /// StringLength only sets a maximum. Here 255 characters pass and 256 fail, while null or
        /// an empty string passes because nothing here requires a value.
        /// </summary>
        [StringLength(255)]
        public string ArticleID { get; set; }
        [StringLength(32)]
        public string Assembly_Id { get; set; }
        /// <summary>
        /// Nullable, so an update can carry no area at all, which is different from an area of 0.
        /// </summary>
        public float? AssemblyArea { get; set; }
        [StringLength(50)]
        public string BackUPI { get; set; }
        [StringLength(32)]
        public string Barcode { get; set; }
        /// <summary>
        /// Required cannot fail on a non-nullable int because the value is never null. A request
        /// that omits BomFlag still validates and binds as 0. The same holds for every Required
        /// int, float, decimal and bool below.
        /// </summary>
        [Required]
        public int BomFlag { get; set; }
        [StringLength(50)]
        public string CabinetAssembly { get; set; }
        [StringLength(50)]
        public string Checksum1 { get; set; }
        [StringLength(50)]
        public string Checksum2 { get; set; }
        [StringLength(64)]
        public string CICategory { get; set; }
        /// <summary>
        /// Cleng (float) and CLength (double) are separate properties with different types. Each is
        /// carried on its own, and nothing here keeps the two in step.
        /// </summary>
        public float? Cleng { get; set; }
        public double? CLength { get; set; }
        [StringLength(50)]
        public string CncBarcode1 { get; set; }
        [StringLength(50)]
        public string CncBarcode2 { get; set; }
        [Required]
        public float Cnt { get; set; }
        [StringLength(50)]
        public string ComponentAssembly { get; set; }
        [Required]
        public int ConnectionStatus { get; set; }
        /// <summary>
        /// The only decimal in this DTO. Cost2 keeps exact decimal arithmetic, unlike the float
        /// prices DetailPrice and MatPrice.
        /// </summary>
        [Required]
        public decimal Cost2 { get; set; }
        /// <summary>
        /// One of two Required strings, the other being Discriminator. With the default
        /// AllowEmptyStrings of false, null, "" and whitespace-only values fail, and anything over
        /// 100 characters fails too.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string Cpid { get; set; }
        public float? Cthk { get; set; }
        [StringLength(64)]
        public string CUCategory { get; set; }
        public int? CutFlag { get; set; }
        public float? Cwidth { get; set; }
        [StringLength(255)]
        public string DetailName { get; set; }
        [Required]
        public float DetailPrice { get; set; }
        [Required]
        public int DetailType { get; set; }
        /// <summary>
        /// Required with a 128-character cap, so a blank value and a 129-character value are both
        /// rejected.
        /// </summary>
        [Required]
        [StringLength(128)]
        public string Discriminator { get; set; }
        [Required]
        public float DrawerDepth { get; set; }
        [Required]
        public float DrawerHeight { get; set; }
        [Required]
        public float DrawerWidth { get; set; }
        [StringLength(64)]
        public string DRCategory { get; set; }
        [StringLength(64)]
        public string EBCategory { get; set; }
        /// <summary>
        /// At 2000 characters this is the largest length cap in the DTO.
        /// </summary>
        [StringLength(2000)]
        public string EdgeInfo { get; set; }
        [Required]
        public int ErrorLevel { get; set; }
        /// <summary>
        /// The only string with no StringLength attribute, so validation here places no limit on
        /// its length.
        /// </summary>
        public string ExceptionMsg { get; set; }
        [StringLength(20)]
        public string FCode { get; set; }
        public float? Fleng { get; set; }
        [StringLength(150)]
        public string FName { get; set; }
        public float? Fthk { get; set; }
        public float? Fwidth { get; set; }
        [StringLength(64)]
        public string ID_SERIE { get; set; }
        [StringLength(32)]
        public string IdNcno { get; set; }
        [StringLength(64)]
        public string IdText { get; set; }
        /// <summary>
        /// Info1 through Info15 each allow 80 characters. They are declared in string-sort order
        /// (Info1, Info10 to Info15, then Info2 to Info9), which has no effect on binding.
        /// </summary>
        [StringLength(80)]
        public string Info1 { get; set; }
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
        /// <summary>
        /// A Required bool always passes, and an omitted value binds as false. Only IsPackage below
        /// is nullable, so it alone can express "not given".
        /// </summary>
        [Required]
        public bool IsCreateProductionSolution { get; set; }
        public bool? IsPackage { get; set; }
        /// <summary>
        /// A three-character cap, so "abc" passes and "abcd" fails.
        /// </summary>
        [StringLength(3)]
        public string Ispec { get; set; }
        [Required]
        public bool IsReworkWorkpiece { get; set; }
        [Required]
        public bool IsStandardPart { get; set; }
        [Required]
        public bool IsUploadPictures { get; set; }
        [StringLength(50)]
        public string Kms { get; set; }
        [Required]
        public float Length { get; set; }
        [StringLength(32)]
        public string MatBestellung { get; set; }
        [StringLength(64)]
        public string MATCOL1 { get; set; }
        [StringLength(64)]
        public string MATCOL2 { get; set; }
        [StringLength(80)]
        public string MatComment { get; set; }
        /// <summary>
        /// Matgrid allows 50 characters, while the parallel SurfBGrid and SurfTGrid allow only 3.
        /// </summary>
        [StringLength(50)]
        public string Matgrid { get; set; }
        [Required]
        public float Matgror { get; set; }
        [StringLength(100)]
        public string Matid { get; set; }
        [StringLength(100)]
        public string Matname { get; set; }
        [StringLength(32)]
        public string MatOrderId { get; set; }
        public float? MatPrice { get; set; }
        [StringLength(80)]
        public string MatProducer { get; set; }
        [Required]
        public int MetalError { get; set; }
        [Required]
        public int MetalPass { get; set; }
        public int? MPE_TYPE { get; set; }
        public int? NCFlag { get; set; }
        [StringLength(12)]
        public string Ncno { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(64)]
        public string PACategory { get; set; }
        public float? PackageFLeng { get; set; }
        public float? PackageFThk { get; set; }
        public float? PackageFWidth { get; set; }
        /// <summary>
        /// Sixteen characters at most, a tighter cap than the other identifier-like strings here.
        /// </summary>
        [StringLength(16)]
        public string Parent_Id { get; set; }
        [Required]
        public int PARTCATEGO { get; set; }
        [Required]
        public int PartMetalCnts { get; set; }
        [StringLength(180)]
        public string Partposstr { get; set; }
        [Required]
        public int PartSequenceNo { get; set; }
        [Required]
        public float PFLeng { get; set; }
        [Required]
        public float PFWidth { get; set; }
        [StringLength(32)]
        public string PRODCODE { get; set; }
        [StringLength(32)]
        public string ProductId { get; set; }
        /// <summary>
        /// ProductionLine (text, 20 characters) and ProductionLineId (nullable Guid) are
        /// independent properties, and neither is checked against the other.
        /// </summary>
        [StringLength(20)]
        public string ProductionLine { get; set; }
        public Guid? ProductionLineId { get; set; }
        [StringLength(32)]
        public string RendErp { get; set; }
        [StringLength(32)]
        public string RendErpMat { get; set; }
        [StringLength(32)]
        public string RendErpSub { get; set; }
        [StringLength(32)]
        public string RendErpSut { get; set; }
        public float? Rleng { get; set; }
        /// <summary>
        /// Routing and SourceRouting share the same 500-character cap.
        /// </summary>
        [StringLength(500)]
        public string Routing { get; set; }
        [StringLength(50)]
        public string RowId { get; set; }
        public float? Rthk { get; set; }
        public float? Rwidth { get; set; }
        [StringLength(40)]
        public string SolutionConfigCode { get; set; }
        [StringLength(50)]
        public string SolutionConfigName { get; set; }
        [StringLength(500)]
        public string SourceRouting { get; set; }
        [StringLength(100)]
        public string StandardPartCode { get; set; }
        [Required]
        public int Status { get; set; }
        /// <summary>
        /// SurfB* properties form a group, and the SurfT* group below repeats them with the same
        /// types and length caps. In each group the Gror, len, thk and width numbers are Required
        /// floats.
        /// </summary>
        [StringLength(32)]
        public string SurfBBestellung { get; set; }
        [StringLength(64)]
        public string SURFBCOL1 { get; set; }
        [StringLength(64)]
        public string SURFBCOL2 { get; set; }
        [StringLength(80)]
        public string SurfBComment { get; set; }
        /// <summary>
        /// Three characters at most, the same cap as SurfTGrid.
        /// </summary>
        [StringLength(3)]
        public string SurfBGrid { get; set; }
        [Required]
        public float SurfBGror { get; set; }
        [StringLength(32)]
        public string Surfbid { get; set; }
        [Required]
        public float SurfBlen { get; set; }
        [StringLength(50)]
        public string Surfbnam { get; set; }
        [StringLength(32)]
        public string SurfBOrderid { get; set; }
        [StringLength(80)]
        public string SurfBProducer { get; set; }
        [Required]
        public float SurfBthk { get; set; }
        [Required]
        public float SurfBwidth { get; set; }
        [StringLength(32)]
        public string SurfTBestellung { get; set; }
        [StringLength(64)]
        public string SURFTCOL1 { get; set; }
        [StringLength(64)]
        public string SURFTCOL2 { get; set; }
        [StringLength(80)]
        public string SurfTComment { get; set; }
        [StringLength(3)]
        public string SurfTGrid { get; set; }
        [Required]
        public float SurfTGror { get; set; }
        [StringLength(32)]
        public string Surftid { get; set; }
        [Required]
        public float SurfTlen { get; set; }
        [StringLength(50)]
        public string Surftnam { get; set; }
        [StringLength(32)]
        public string SurfTOrderid { get; set; }
        [StringLength(80)]
        public string SurfTProducer { get; set; }
        [Required]
        public float SurfTthk { get; set; }
        [Required]
        public float SurfTwidth { get; set; }
        public int? SysType { get; set; }
        [StringLength(80)]
        public string Text1 { get; set; }
        [StringLength(80)]
        public string Text2 { get; set; }
        [StringLength(255)]
        public string TextLong { get; set; }
        [Required]
        public float Thk { get; set; }
        [StringLength(50)]
        public string TopUPI { get; set; }
        [StringLength(255)]
        public string Unit { get; set; }
        [Required]
        public float Weight { get; set; }
        [Required]
        public float Width { get; set; }
        [StringLength(50)]
        public string WSCode { get; set; }
        
        /// <summary>
        /// Nullable Guid, so an update can leave the detail with no CatalogProductOrderItem
        /// reference.
        /// </summary>
        public Guid? CatalogProductOrderItemId { get; set; }
        
    }
}
