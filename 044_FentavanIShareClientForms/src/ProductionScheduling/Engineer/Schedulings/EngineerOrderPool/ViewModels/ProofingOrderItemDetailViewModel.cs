/*
 * Describes one detail row of an order item as a flat set of settable properties with no logic.
 * Rows point back through the string OrderId and the nullable Guids OrderItemId and
 * ProofingOrderItemId. EngineerOrderPoolData carries them as a list beside the combined order
 * records. Value-type members that are never assigned read as 0 or false, while the Nullable ones
 * read as null, so code reading these rows has to handle both forms.
 */
using System;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerOrderPool.ViewModels
{
   public class ProofingOrderItemDetailViewModel
    {
        public Guid Id { get; set; }
        public string ArticleID { get; set; }
        public Nullable<float> AssemblyArea { get; set; }
        public string Barcode { get; set; }
        public int BomFlag { get; set; }
        public string Checksum1 { get; set; }
        public string Checksum2 { get; set; }
        public string CICategory { get; set; }
        /// <summary>
        /// The nullable float dimension members such as this one can stay null. The plain float
        /// members such as Length, Width and Thk cannot express absence and fall back to 0.
        /// </summary>
        public Nullable<float> Cleng { get; set; }
        /// <summary>
        /// CLength is a nullable double while Cleng just above is a nullable float. The two are
        /// separate properties, so setting one leaves the other untouched.
        /// </summary>
        public Nullable<double> CLength { get; set; }
        public string CncBarcode1 { get; set; }
        public string CncBarcode2 { get; set; }
        /// <summary>
        /// Cnt is a non-nullable float, so a fractional count can be held and an unset count is 0.
        /// </summary>
        public float Cnt { get; set; }
        public int ConnectionStatus { get; set; }
        public string Cpid { get; set; }
        public Nullable<float> Cthk { get; set; }
        public string CUCategory { get; set; }
        public Nullable<int> CutFlag { get; set; }
        public Nullable<float> Cwidth { get; set; }
        public string DetailName { get; set; }
        public float DetailPrice { get; set; }
        public int DetailType { get; set; }
        public string Discriminator { get; set; }
        public string DRCategory { get; set; }
        public string EBCategory { get; set; }
        public string ExceptionMsg { get; set; }
        public string FCode { get; set; }
        public Nullable<float> Fleng { get; set; }
        public string FName { get; set; }
        public Nullable<float> Fthk { get; set; }
        public Nullable<float> Fwidth { get; set; }
        public string IdText { get; set; }
        /// <summary>
        /// The fifteen Info strings are declared in text order: 1, 10 to 15, then 2 to 9. Access by
        /// name is unaffected by that order.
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
        /// <summary>
        /// IsCreateProductionSolution and IsStandardPart are plain bools that default to false.
        /// IsPackage is nullable and can also be null.
        /// </summary>
        public bool IsCreateProductionSolution { get; set; }
        public Nullable<bool> IsPackage { get; set; }
        public string Ispec { get; set; }
        public bool IsStandardPart { get; set; }
        public string Kms { get; set; }
        public float Length { get; set; }
        public string MatBestellung { get; set; }
        public string MatComment { get; set; }
        public string Matgrid { get; set; }
        public float Matgror { get; set; }
        public string Matid { get; set; }
        public string Matname { get; set; }
        public string MatOrderId { get; set; }
        public Nullable<float> MatPrice { get; set; }
        public string MatProducer { get; set; }
        public Nullable<int> MPE_TYPE { get; set; }
        public Nullable<int> NCFlag { get; set; }
        public string Ncno { get; set; }
        public string OrderId { get; set; }
        /// <summary>
        /// OrderId is text and OrderItemId a nullable Guid, so the two cannot be compared directly.
        /// ProofingOrderItemId near the end is a further nullable Guid, held separately.
        /// </summary>
        public Nullable<System.Guid> OrderItemId { get; set; }
        public string PACategory { get; set; }
        /// <summary>
        /// Parent_Id is held as a string, unlike the Guid Id.
        /// </summary>
        public string Parent_Id { get; set; }
        public string Partposstr { get; set; }
        public string RendErpMat { get; set; }
        public string RendErpSub { get; set; }
        public string RendErpSut { get; set; }
        public Nullable<float> Rleng { get; set; }
        public string Routing { get; set; }
        public Nullable<float> Rthk { get; set; }
        public Nullable<float> Rwidth { get; set; }
        public string SolutionConfigCode { get; set; }
        public string SolutionConfigName { get; set; }
        public int Status { get; set; }
        /// <summary>
        /// The SurfB group and the SurfT group below have the same eleven members in the same
        /// types. Their thickness, width, length and gror values are plain floats, and the rest are
        /// strings.
        /// </summary>
        public string SurfBBestellung { get; set; }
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
        public Nullable<int> SysType { get; set; }
        public string Text1 { get; set; }
        public string Text2 { get; set; }
        public string TextLong { get; set; }
        public float Thk { get; set; }
        public string Unit { get; set; }
        public float Weight { get; set; }
        public float Width { get; set; }
        /// <summary>
        /// RowId is a string key kept apart from the Guid Id. DetailNum below is a plain int, so it
        /// is 0 unless set.
        /// </summary>
        public string RowId { get; set; }
        public Nullable<System.Guid> ProofingOrderItemId { get; set; }
        public int DetailNum { get; set; }
    }
}
