/*
 * Defines the input for creating one order item detail. It is a flat set of part, material,
 * surface, dimension and label fields, plus four optional nested create objects and an optional
 * link to a parent order item. The class holds no logic. Every rule it keeps comes from its
 * DataAnnotations attributes, which are applied when model validation runs. String limits cap
 * length but let null through, and Required only rejects a missing value on the two string members
 * that carry it.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Fentavan.SplitOrder.CatalogProductAssemblies;
using Fentavan.SplitOrder.CatalogProductOrderItemDetailEdges;
using Fentavan.SplitOrder.CatalogProductOrderItemDetailInformations;
using Fentavan.SplitOrder.CatalogProductOrderItems;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetails
{
    /// <summary>
    /// Nothing here is computed, and values pass through as the caller sent them. Validation
    /// rejects a string longer than its limit, or a Cpid or Discriminator that is null, empty or
    /// blank.
    /// </summary>
    public class CatalogProductOrderItemDetailCreateDto
    {
        /// <summary>
        /// StringLength counts characters, not bytes, and a null value passes it. For example, a
        /// 255-character ArticleID passes and a 256-character one fails.
        /// </summary>
        [StringLength(255)]
        public string ArticleID { get; set; }

        [StringLength(32)]
        public string Assembly_Id { get; set; }
        /// <summary>
        /// Nullable floats such as AssemblyArea can be left out and stay null. The Required float
        /// members cannot; they hold 0 when omitted.
        /// </summary>
        public float? AssemblyArea { get; set; }

        [StringLength(50)]
        public string BackUPI { get; set; }

        [StringLength(32)]
        public string Barcode { get; set; }

        /// <summary>
        /// A non-nullable int is never null, so an omitted BomFlag arrives as 0 and still passes
        /// Required. Only the type forces a number here, not the attribute.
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
        public float? Cleng { get; set; }

        /// <summary>
        /// CLength is the only double in the class, while its neighbour Cleng is a float. A float
        /// keeps about seven significant digits, so the two hold different precision.
        /// </summary>
        public double? CLength { get; set; }

        [StringLength(50)]
        public string CncBarcode1 { get; set; }

        [StringLength(50)]
        public string CncBarcode2 { get; set; }

        /// <summary>
        /// Any float passes validation for Cnt, including 0, negative values and fractions such as
        /// 2.5.
        /// </summary>
        [Required]
        public float Cnt { get; set; }

        [StringLength(50)]
        public string ComponentAssembly { get; set; }

        [Required]
        public int ConnectionStatus { get; set; }

        /// <summary>
        /// Cost2 is a decimal, which holds base-10 amounts such as 0.1 exactly. DetailPrice and
        /// MatPrice are floats.
        /// </summary>
        [Required]
        public decimal Cost2 { get; set; }

        /// <summary>
        /// Cpid is one of only two string members marked Required. With default settings this
        /// rejects null, empty and whitespace-only values, and StringLength then caps Cpid at 100
        /// characters.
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
        /// Discriminator is the other required string. It likewise cannot be null, empty or blank,
        /// and it is limited to 128 characters.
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
        /// EdgeInfo allows up to 2000 characters, the widest limit of any bounded string here.
        /// </summary>
        [StringLength(2000)]
        public string EdgeInfo { get; set; }

        [Required]
        public int ErrorLevel { get; set; }
        /// <summary>
        /// ExceptionMsg has no StringLength, so validation puts no upper bound on its length.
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
        /// All fifteen Info fields share an 80-character limit. They are declared as 1, then 10 to
        /// 15, then 2 to 9, so their order in the class is not numeric.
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
        /// Required bool flags such as IsCreateProductionSolution are false when omitted and so
        /// always pass. IsPackage below is nullable and can stay null.
        /// </summary>
        [Required]
        public bool IsCreateProductionSolution { get; set; }
        public bool? IsPackage { get; set; }

        /// <summary>
        /// Ispec, SurfBGrid and SurfTGrid are the shortest strings, capped at 3 characters, so a
        /// 4-character value fails.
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

        /// <summary>
        /// Ncno is limited to 12 characters while IdNcno allows 32. A 20-character value that fits
        /// IdNcno would fail here.
        /// </summary>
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
        /// Parent_Id is a string limited to 16 characters. A Guid in its usual 36-character text
        /// form would not fit.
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
        /// ProductionLine (text of up to 20 characters) and ProductionLineId (an optional Guid) sit
        /// side by side. Nothing in this class ties one to the other.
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
        /// The SurfB and SurfT groups mirror each other field for field with identical limits.
        /// Bestellung, id and Orderid allow 32 characters, COL1 and COL2 allow 64, Comment and
        /// Producer allow 80, Grid allows 3 and nam allows 50. Gror, len, thk and width are
        /// Required floats.
        /// </summary>
        [StringLength(32)]
        public string SurfBBestellung { get; set; }

        [StringLength(64)]
        public string SURFBCOL1 { get; set; }

        [StringLength(64)]
        public string SURFBCOL2 { get; set; }

        [StringLength(80)]
        public string SurfBComment { get; set; }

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
        /// This optional Guid link exists alongside a full CatalogProductOrderItemCreateDto below.
        /// The class does not check that the two agree, or that only one of them is set.
        /// </summary>
        public Guid? CatalogProductOrderItemId { get; set; }
        /// <summary>
        /// None of the four nested create objects carries an attribute here, so each may be null.
        /// Whether their own attributes are checked depends on whether the validator walks into
        /// nested objects.
        /// </summary>
        public CatalogProductOrderItemDetailInformationCreateDto CatalogProductOrderItemDetailInformationCreateDto { get; set; }
        public CatalogProductAssemblieCreateDto CatalogProductAssemblyCreateDto { get; set; }
        public CatalogProductOrderItemDetailEdgeCreateDto CatalogProductOrderItemDetailEdgeCreateDto { get; set; }
        public CatalogProductOrderItemCreateDto CatalogProductOrderItemCreateDto { get; set; }
    }
}
