/*
 * Holds one order item detail record as a plain set of auto-implemented properties, with no logic,
 * no validation and no links between members. Controls that build their fields or columns
 * automatically from a type's properties skip any property tagged Display(AutoGenerateField =
 * false), so only the untagged ones appear in such a view. The tagged ones still carry their
 * values for code that reads them directly. Nullable value types can hold an explicit absence that
 * differs from zero, whereas unset non-nullable numbers stay 0, bools stay false and strings stay
 * null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.WorkShop.QualityControlViews.ViewModels
{
    public class OrderItemDetailModel
    {
        /// <summary>
        /// Hidden from generated columns; when never assigned it stays Guid.Empty, since Guid is a
        /// value type.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// Stored as a string, while OrderItemId further down is a nullable Guid; nothing in this
        /// class ties the two together.
        /// </summary>
        public string OrderId { get; set; }
        public string Barcode { get; set; }
        /// <summary>
        /// Hidden and non-nullable, so an unset DetailType reads as 0, which cannot be told apart
        /// from an explicit 0.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int DetailType { get; set; }
        /// <summary>
        /// Nullable, unlike DetailType: null means no value was given, which is separate from 0.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int? SysType { get; set; }
        public string Cpid { get; set; }
        public string DetailName { get; set; }
        public string ArticleID { get; set; }
        /// <summary>
        /// Single-precision floats keep about seven significant digits, so a value such as 0.1 is
        /// stored approximately and exact equality checks after arithmetic may not match.
        /// </summary>
        public float Length { get; set; }
        public float Width { get; set; }
        public float Thk { get; set; }
        public float Weight { get; set; }
        public float DetailPrice { get; set; }
        /// <summary>
        /// Cnt is a float rather than an int, so it can hold fractional amounts; whole numbers are
        /// exact only up to 16,777,216 (2 to the 24th).
        /// </summary>
        public float Cnt { get; set; }
        public string Ncno { get; set; }
        public string Checksum1 { get; set; }
        public string Checksum2 { get; set; }
        public int BomFlag { get; set; }
        [Display(AutoGenerateField = false)]
        public int Status { get; set; }
        /// <summary>
        /// Info1 through Info15 are shown in generated views; Info16 through Info20 below carry the
        /// Display tag and are hidden.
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
        [Display(AutoGenerateField = false)]
        public string Info16 { get; set; }
        [Display(AutoGenerateField = false)]
        public string Info17 { get; set; }
        [Display(AutoGenerateField = false)]
        public string Info18 { get; set; }
        [Display(AutoGenerateField = false)]
        public string Info19 { get; set; }
        [Display(AutoGenerateField = false)]
        public string Info20 { get; set; }

        /// <summary>
        /// Plain bool, so unset means false; IsPackage below is bool? and can also be null, giving
        /// three states.
        /// </summary>
        public bool IsStandardPart { get; set; }
        public string Partposstr { get; set; }
        [Display(AutoGenerateField = false)]
        public bool? IsPackage { get; set; }

        public string Routing { get; set; }      
        [Display(AutoGenerateField = false)]
        public string Discriminator { get; set; }
        public string TextLong { get; set; }
        public string Unit { get; set; }
        /// <summary>
        /// A double?, separate from Cleng a few lines down, which is its own float? property;
        /// nothing here copies one into the other.
        /// </summary>
        public double? CLength { get; set; }
        /// <summary>
        /// The F, C and R groups each hold a leng, width and thk triple as float?, so any one of
        /// them may be null while the others carry numbers.
        /// </summary>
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
        /// <summary>
        /// In the material group the id, name and grid strings are shown, Matgror is hidden and
        /// reads as 0 when unset, and MatPrice is nullable so a missing price stays null instead of
        /// 0.
        /// </summary>
        public string Matid { get; set; }
        public string Matname { get; set; }
        public string Matgrid { get; set; }
        [Display(AutoGenerateField = false)]
        public float Matgror { get; set; }
        public float? MatPrice { get; set; }
        /// <summary>
        /// Only Surftid and Surftnam are shown; every other SurfT property through SurfTGror is
        /// hidden, and the same split holds for the Surfb group that follows.
        /// </summary>
        public string Surftid { get; set; }
        public string Surftnam { get; set; }
        [Display(AutoGenerateField = false)]
        public float SurfTlen { get; set; }
        [Display(AutoGenerateField = false)]
        public float SurfTwidth { get; set; }
        [Display(AutoGenerateField = false)]
        public float SurfTthk { get; set; }
        [Display(AutoGenerateField = false)]
        public string SurfTComment { get; set; }
        [Display(AutoGenerateField = false)]
        public string SurfTBestellung { get; set; }
        [Display(AutoGenerateField = false)]
        public string SurfTOrderid { get; set; }
        [Display(AutoGenerateField = false)]
        public string SurfTProducer { get; set; }
        [Display(AutoGenerateField = false)]
        public string SurfTGrid { get; set; }
        [Display(AutoGenerateField = false)]
        public float SurfTGror { get; set; }
        public string Surfbid { get; set; }
        public string Surfbnam { get; set; }
        [Display(AutoGenerateField = false)]
        public float SurfBlen { get; set; }
        [Display(AutoGenerateField = false)]
        public float SurfBwidth { get; set; }
        [Display(AutoGenerateField = false)]
        public float SurfBthk { get; set; }
        [Display(AutoGenerateField = false)]
        public string SurfBOrderid { get; set; }
        [Display(AutoGenerateField = false)]
        public string SurfBComment { get; set; }
        [Display(AutoGenerateField = false)]
        public string SurfBBestellung { get; set; }
        [Display(AutoGenerateField = false)]
        public string SurfBProducer { get; set; }
        [Display(AutoGenerateField = false)]
        public string SurfBGrid { get; set; }
        [Display(AutoGenerateField = false)]
        public float SurfBGror { get; set; }

        [Display(AutoGenerateField =false)]
        public string Kms { get; set; }
        /// <summary>
        /// The two CNC barcode strings are shown, unlike the hidden Kms, IdText, Text1 and Text2
        /// around them.
        /// </summary>
        public string CncBarcode1 { get; set; }
        public string CncBarcode2 { get; set; }
      
        [Display(AutoGenerateField = false)]
        public string IdText { get; set; }
        [Display(AutoGenerateField = false)]
        public string Text1 { get; set; }
        [Display(AutoGenerateField = false)]
        public string Text2 { get; set; }
        /// <summary>
        /// The Mat order, Bestellung, producer and comment strings are shown, while their SurfT and
        /// SurfB counterparts above are hidden.
        /// </summary>
        public string MatOrderId { get; set; }
        public string MatBestellung { get; set; }
        public string MatProducer { get; set; }
        public string MatComment { get; set; }
        [Display(AutoGenerateField = false)]
        public int? MPE_TYPE { get; set; }
        [Display(AutoGenerateField = false)]
        public string RendErpMat { get; set; }
        [Display(AutoGenerateField = false)]
        public string RendErpSut { get; set; }
        [Display(AutoGenerateField = false)]
        public string RendErpSub { get; set; }
        [Display(AutoGenerateField = false)]
        public string Parent_Id { get; set; }
        public string SolutionConfigCode { get; set; }

        
        /// <summary>
        /// All five category strings are hidden from generated views.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string CUCategory { get; set; }
        [Display(AutoGenerateField = false)]
        public string EBCategory { get; set; }
        [Display(AutoGenerateField = false)]
        public string DRCategory { get; set; }
        [Display(AutoGenerateField = false)]
        public string CICategory { get; set; }
        [Display(AutoGenerateField = false)]
        public string PACategory { get; set; }

        public string SolutionConfigName { get; set; }
        /// <summary>
        /// 是否生成制造方案
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool IsCreateProductionSolution { get; set; }
        /// <summary>
        /// 异常信息
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string ExceptionMsg { get; set; }
        /// <summary>
        /// Shown as a raw int; this class attaches no meaning to its values.
        /// </summary>
        public int ConnectionStatus { get; set; }

        [Display(AutoGenerateField =false)]
        public string FCode { get; set; }
        public string FName { get; set; }
        [Display(AutoGenerateField =false)]
        public string RowId { get; set; }
        [Display(AutoGenerateField = false)]
        public string ComponentAssembly { get; set; }
        [Display(AutoGenerateField =false)]
        public string CabinetAssembly { get; set; }
        [Display(AutoGenerateField =false)]
        public string SourceRouting { get; set; }
        [Display(AutoGenerateField =false)]
        public string WSCode { get; set; }
        /// <summary>
        /// PARTCATEGO is shown, while the metal counters and ErrorLevel that follow are hidden ints
        /// that default to 0.
        /// </summary>
        public int PARTCATEGO { get; set; }
        [Display(AutoGenerateField =false)]
        public int MetalPass { get; set; }
        [Display(AutoGenerateField =false)]
        public int MetalError { get; set; }
        [Display(AutoGenerateField =false)]
        public int ErrorLevel { get; set; }
        [Display(AutoGenerateField =false)]
        public string Assembly_Id { get; set; }
        [Display(AutoGenerateField =false)]
        public string ProductId { get; set; }
        [Display(AutoGenerateField =false)]
        public int PartMetalCnts { get; set; }
        [Display(AutoGenerateField =false)]
        public bool IsReworkWorkpiece { get; set; }
        [Display(AutoGenerateField =false)]
        public string EdgeInfo { get; set; }
        /// <summary>
        /// PFLeng and PFWidth are hidden non-nullable floats, whereas the shown PackageF values
        /// after them are nullable and can be left null.
        /// </summary>
        [Display(AutoGenerateField =false)]
        public float PFLeng { get; set; }
        [Display(AutoGenerateField =false)]
        public float PFWidth { get; set; }
        public float? PackageFLeng { get; set; }
        public float? PackageFWidth { get; set; }
        public float? PackageFThk { get; set; }
        [Display(AutoGenerateField =false)]
        public string ID_SERIE { get; set; }
        /// <summary>
        /// Nullable Guid, so a missing link is null rather than Guid.Empty as with Id.
        /// </summary>
        [Display(AutoGenerateField =false)]
        public Guid? OrderItemId { get; set; }
        [Display(AutoGenerateField =false)]
        public string TopUPI { get; set; }
        [Display(AutoGenerateField =false)]
        public string BackUPI { get; set; }
        [Display(AutoGenerateField =false)]
        public string MATCOL1 { get; set; }
        [Display(AutoGenerateField =false)]
        public string MATCOL2 { get; set; }
        [Display(AutoGenerateField =false)]
        public string SURFTCOL1 { get; set; }
        [Display(AutoGenerateField =false)]
        public string SURFTCOL2 { get; set; }
        [Display(AutoGenerateField =false)]
        public string SURFBCOL1 { get; set; }
        [Display(AutoGenerateField =false)]
        public string SURFBCOL2 { get; set; }
        [Display(AutoGenerateField =false)]
        public string PRODCODE { get; set; }
        [Display(AutoGenerateField =false)]
        public string StandardPartCode { get; set; }
        /// <summary>
        /// The drawer dimensions are hidden floats that read as 0 when unset.
        /// </summary>
        [Display(AutoGenerateField =false)]
        public float DrawerWidth { get; set; }
        [Display(AutoGenerateField =false)]
        public float DrawerDepth { get; set; }
        [Display(AutoGenerateField =false)]
        public float DrawerHeight { get; set; }
        [Display(AutoGenerateField =false)]
        public bool IsUploadPictures { get; set; }
        [Display(AutoGenerateField =false)]
        public int PartSequenceNo { get; set; }
        [Display(AutoGenerateField =false)]
        public string IdNcno { get; set; }
        [Display(AutoGenerateField =false)]
        public string RendErp { get; set; }
        /// <summary>
        /// Decimal stores base-10 fractions such as 0.1 exactly, unlike float fields such as
        /// DetailPrice.
        /// </summary>
        [Display(AutoGenerateField =false)]
        public decimal Cost2 { get; set; }
        [Display(AutoGenerateField =false)]
        public Guid? ProductionLineId { get; set; }
        [Display(AutoGenerateField =false)]
        public string ProductionLine { get; set; }
        /// <summary>
        /// Non-nullable int, so an unset CAMMAX_FLAG reads as 0.
        /// </summary>
        [Display(AutoGenerateField =false)]
        public int CAMMAX_FLAG { get; set; }
        [Display(AutoGenerateField =false)]
        public string IXMappingName { get; set; }

    }
}
