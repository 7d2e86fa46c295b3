/*
 * Carries the values a caller sends to create one part of an engineer order item, checked by
 * DataAnnotations before use. Each string is checked only for maximum length against its own
 * EngineerOrderItemDetailConsts constant, and null passes that check. Only Cpid and Discriminator
 * must also be non-blank. Required on the int, float and bool fields can never fail, because those
 * types always hold a value, so an omitted number arrives as 0 and an omitted flag as false. The
 * nullable fields keep "not given" apart from zero.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.EngineerOrderItemDetails
{
    /// <summary>
    /// Input for creating a part of an engineer order item; string lengths as
    /// EngineerOrderItemDetailConsts.
    /// </summary>
    public class EngineerOrderItemDetailCreateDto
    {
        /// <summary>
        /// StringLength counts the characters of a non-null value, so a string one character longer
        /// than its constant fails while null or an empty string passes. Every limited string below
        /// follows this rule, and an overlong value is rejected, not cut short.
        /// </summary>
        [StringLength(EngineerOrderItemDetailConsts.ArticleIDMaxLength)]
        public string ArticleID { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.Assembly_IdMaxLength)]
        public string Assembly_Id { get; set; }
        /// <summary>
        /// Nullable, so leaving AssemblyArea out yields null rather than 0, and code reading the
        /// DTO can tell an absent value from a zero one.
        /// </summary>
        public float? AssemblyArea { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.BackUPIMaxLength)]
        public string BackUPI { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.BarcodeMaxLength)]
        public string Barcode { get; set; }
        /// <summary>
        /// Required has no effect on a non-nullable int: a request that omits BomFlag binds it to 0
        /// and still passes, so a 0 here cannot show whether the caller sent it.
        /// </summary>
        [Required]
        public int BomFlag { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.CabinetAssemblyMaxLength)]
        public string CabinetAssembly { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.Checksum1MaxLength)]
        public string Checksum1 { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.Checksum2MaxLength)]
        public string Checksum2 { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.CICategoryMaxLength)]
        public string CICategory { get; set; }
        /// <summary>
        /// Cleng, Cwidth and Cthk are nullable floats, like Fleng/Fwidth/Fthk and Rleng/Rwidth/Rthk
        /// further down, so each can be left unset on its own. Length, Width and Thk are
        /// non-nullable and become 0 when omitted.
        /// </summary>
        public float? Cleng { get; set; }
        /// <summary>
        /// CLength is the only double among the sizes and keeps about 15 to 16 significant digits.
        /// A value such as 1234.5678901 survives here, but the float fields around it would round
        /// it to about 1234.5679.
        /// </summary>
        public double? CLength { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.CncBarcode1MaxLength)]
        public string CncBarcode1 { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.CncBarcode2MaxLength)]
        public string CncBarcode2 { get; set; }
        /// <summary>
        /// Non-nullable float, so an omitted Cnt binds to 0 and passes Required; a sent 0 and a
        /// missing count look the same.
        /// </summary>
        [Required]
        public float Cnt { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.ComponentAssemblyMaxLength)]
        public string ComponentAssembly { get; set; }
        [Required]
        public int ConnectionStatus { get; set; }
        /// <summary>
        /// Required on a string rejects null, the empty string and whitespace-only text such as "
        /// ". StringLength then caps the length, so Cpid needs at least one non-blank character and
        /// at most CpidMaxLength characters.
        /// </summary>
        [Required]
        [StringLength(EngineerOrderItemDetailConsts.CpidMaxLength)]
        public string Cpid { get; set; }
        public float? Cthk { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.CUCategoryMaxLength)]
        public string CUCategory { get; set; }
        public int? CutFlag { get; set; }
        public float? Cwidth { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.DetailNameMaxLength)]
        public string DetailName { get; set; }
        /// <summary>
        /// Non-nullable float with about seven significant digits, so 1234567.89 arrives as
        /// 1234567.875, the nearest float at that size, where floats are spaced 0.125 apart. Unlike
        /// the nullable MatPrice, an omitted DetailPrice becomes 0.
        /// </summary>
        [Required]
        public float DetailPrice { get; set; }
        [Required]
        public int DetailType { get; set; }
        /// <summary>
        /// Discriminator has the same two checks as Cpid: non-blank and within
        /// DiscriminatorMaxLength. These two are the only strings in this type that validation
        /// forces to be present.
        /// </summary>
        [Required]
        [StringLength(EngineerOrderItemDetailConsts.DiscriminatorMaxLength)]
        public string Discriminator { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.DRCategoryMaxLength)]
        public string DRCategory { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.EBCategoryMaxLength)]
        public string EBCategory { get; set; }
        [Required]
        public int ErrorLevel { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.ExceptionMsgMaxLength)]
        public string ExceptionMsg { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.FCodeMaxLength)]
        public string FCode { get; set; }
        public float? Fleng { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.FNameMaxLength)]
        public string FName { get; set; }
        public float? Fthk { get; set; }
        public float? Fwidth { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.IdTextMaxLength)]
        public string IdText { get; set; }
        /// <summary>
        /// The Info fields are declared in text order (Info1, Info10 to Info19, Info2, Info20,
        /// Info3 and so on), which does not affect binding by name. Each has its own limit
        /// constant, so their maximum lengths can differ.
        /// </summary>
        [StringLength(EngineerOrderItemDetailConsts.Info1MaxLength)]
        public string Info1 { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.Info10MaxLength)]
        public string Info10 { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.Info11MaxLength)]
        public string Info11 { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.Info12MaxLength)]
        public string Info12 { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.Info13MaxLength)]
        public string Info13 { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.Info14MaxLength)]
        public string Info14 { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.Info15MaxLength)]
        public string Info15 { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.Info16MaxLength)]
        public string Info16 { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.Info17MaxLength)]
        public string Info17 { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.Info18MaxLength)]
        public string Info18 { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.Info19MaxLength)]
        public string Info19 { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.Info2MaxLength)]
        public string Info2 { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.Info20MaxLength)]
        public string Info20 { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.Info3MaxLength)]
        public string Info3 { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.Info4MaxLength)]
        public string Info4 { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.Info5MaxLength)]
        public string Info5 { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.Info6MaxLength)]
        public string Info6 { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.Info7MaxLength)]
        public string Info7 { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.Info8MaxLength)]
        public string Info8 { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.Info9MaxLength)]
        public string Info9 { get; set; }
        /// <summary>
        /// Non-nullable bool, so omitting it yields false and Required still passes; the same holds
        /// for IsStandardPart. IsPackage below is nullable and keeps a third, unset state.
        /// </summary>
        [Required]
        public bool IsCreateProductionSolution { get; set; }
        public bool? IsPackage { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.IspecMaxLength)]
        public string Ispec { get; set; }
        [Required]
        public bool IsStandardPart { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.KmsMaxLength)]
        public string Kms { get; set; }
        [Required]
        public float Length { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.MatBestellungMaxLength)]
        public string MatBestellung { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.MatCommentMaxLength)]
        public string MatComment { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.MatgridMaxLength)]
        public string Matgrid { get; set; }
        [Required]
        public float Matgror { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.MatidMaxLength)]
        public string Matid { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.MatnameMaxLength)]
        public string Matname { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.MatOrderIdMaxLength)]
        public string MatOrderId { get; set; }
        public float? MatPrice { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.MatProducerMaxLength)]
        public string MatProducer { get; set; }
        [Required]
        public int MetalError { get; set; }
        [Required]
        public int MetalPass { get; set; }
        public int? MPE_TYPE { get; set; }
        public int? NCFlag { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.NcnoMaxLength)]
        public string Ncno { get; set; }
        /// <summary>
        /// OrderId is free text limited by OrderIdMaxLength. It stands apart from the Guid links
        /// OrderItemId and EngineerOrderItemId, and nothing in this type checks that they agree.
        /// </summary>
        [StringLength(EngineerOrderItemDetailConsts.OrderIdMaxLength)]
        public string OrderId { get; set; }
        /// <summary>
        /// Nullable Guid with no attribute, so a part can be sent without it. Validation neither
        /// requires this field nor relates it to EngineerOrderItemId at the end.
        /// </summary>
        public Guid? OrderItemId { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.PACategoryMaxLength)]
        public string PACategory { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.Parent_IdMaxLength)]
        public string Parent_Id { get; set; }
        [Required]
        public int PARTCATEGO { get; set; }
        [Required]
        public int PartMetalCnts { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.PartposstrMaxLength)]
        public string Partposstr { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.ProductIdMaxLength)]
        public string ProductId { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.RendErpMatMaxLength)]
        public string RendErpMat { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.RendErpSubMaxLength)]
        public string RendErpSub { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.RendErpSutMaxLength)]
        public string RendErpSut { get; set; }
        public float? Rleng { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.RoutingMaxLength)]
        public string Routing { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.RowIdMaxLength)]
        public string RowId { get; set; }
        public float? Rthk { get; set; }
        public float? Rwidth { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.SolutionConfigCodeMaxLength)]
        public string SolutionConfigCode { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.SolutionConfigNameMaxLength)]
        public string SolutionConfigName { get; set; }
        /// <summary>
        /// Status, like ConnectionStatus, DetailType, ErrorLevel, MetalError, MetalPass, PARTCATEGO
        /// and PartMetalCnts, is a non-nullable int marked Required, so each becomes 0 when omitted
        /// and is never rejected for being absent.
        /// </summary>
        [Required]
        public int Status { get; set; }
        /// <summary>
        /// The SurfB and SurfT groups mirror each other: each has seven length-limited strings and
        /// four Required non-nullable floats (Gror, len, thk, width) that default to 0.
        /// </summary>
        [StringLength(EngineerOrderItemDetailConsts.SurfBBestellungMaxLength)]
        public string SurfBBestellung { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.SurfBCommentMaxLength)]
        public string SurfBComment { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.SurfBGridMaxLength)]
        public string SurfBGrid { get; set; }
        [Required]
        public float SurfBGror { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.SurfbidMaxLength)]
        public string Surfbid { get; set; }
        [Required]
        public float SurfBlen { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.SurfbnamMaxLength)]
        public string Surfbnam { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.SurfBOrderidMaxLength)]
        public string SurfBOrderid { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.SurfBProducerMaxLength)]
        public string SurfBProducer { get; set; }
        [Required]
        public float SurfBthk { get; set; }
        [Required]
        public float SurfBwidth { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.SurfTBestellungMaxLength)]
        public string SurfTBestellung { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.SurfTCommentMaxLength)]
        public string SurfTComment { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.SurfTGridMaxLength)]
        public string SurfTGrid { get; set; }
        [Required]
        public float SurfTGror { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.SurftidMaxLength)]
        public string Surftid { get; set; }
        [Required]
        public float SurfTlen { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.SurftnamMaxLength)]
        public string Surftnam { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.SurfTOrderidMaxLength)]
        public string SurfTOrderid { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.SurfTProducerMaxLength)]
        public string SurfTProducer { get; set; }
        [Required]
        public float SurfTthk { get; set; }
        [Required]
        public float SurfTwidth { get; set; }
        /// <summary>
        /// SysType, like CutFlag, NCFlag and MPE_TYPE, is a nullable int, so unlike the Required
        /// ints it can stay unset instead of becoming 0.
        /// </summary>
        public int? SysType { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.Text1MaxLength)]
        public string Text1 { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.Text2MaxLength)]
        public string Text2 { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.TextLongMaxLength)]
        public string TextLong { get; set; }
        [Required]
        public float Thk { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.TopUPIMaxLength)]
        public string TopUPI { get; set; }
        [StringLength(EngineerOrderItemDetailConsts.UnitMaxLength)]
        public string Unit { get; set; }
        [Required]
        public float Weight { get; set; }
        [Required]
        public float Width { get; set; }
        /// <summary>
        /// Nullable Guid with no validation attribute, so a part can be created without naming the
        /// engineer order item it belongs to.
        /// </summary>
        public Guid? EngineerOrderItemId { get; set; }
    }
}
